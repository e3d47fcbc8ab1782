/*
 * Keeps one career level record as two snapshots of the same data class: the live values that the
 * public properties read and write, and a baseline that AcceptChanges and CancelChanges copy
 * between. Each property setter raises change notifications through the base class. When its state
 * is Unchanged, the setter moves it to Modified. HasDataChanged, ChangedProperties and
 * EqualOriginal compare the two snapshots field by field. A change to the id is pushed into every
 * CurriculumVitae and Job held in the entity's child lists. Those two lists are shared by
 * reference between the snapshots and between copies.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;

namespace CVBuilder.Entities {

	/// <summary>
	/// Entity base class for CareerLevel
	/// </summary>
	public class CareerLevel : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable {
		#region Constructors
		
		/// <summary>
		/// Both snapshots start with default values: id 0 and null names and dates.
		/// </summary>
		public CareerLevel() {
			_entityData = new CareerLevelEntityData();
			_originalData = new CareerLevelEntityData();
		}

		/// <summary>
		/// Only the live snapshot is filled, so the baseline stays at defaults. With careeLevelId 5
		/// the entity reports HasDataChanged true and lists CareeLevelId among its changed
		/// properties until AcceptChanges is called. No change notifications are raised here.
		/// </summary>
		public CareerLevel(int careeLevelId, string arCareeLevelName, DateTime? created, string enCareeLevelName, DateTime? lastUpdated) {
			_entityData = new CareerLevelEntityData();
			_originalData = new CareerLevelEntityData();
			_entityData.CareeLevelId=careeLevelId;
			_entityData.arCareeLevelName=arCareeLevelName;
			_entityData.Created=created;
			_entityData.enCareeLevelName=enCareeLevelName;
			_entityData.LastUpdated=lastUpdated;
			
		}
		
		/// <summary>
		/// Builds on the parameterless constructor and writes straight to the live snapshot, so it
		/// gives the same result as the five-argument constructor: no notifications, and the
		/// baseline is still at defaults.
		/// </summary>
		public static CareerLevel CreateCareerLevel(int careeLevelId, string arCareeLevelName, DateTime? created, string enCareeLevelName, DateTime? lastUpdated) {
			CareerLevel careerLevel = new CareerLevel();
			careerLevel._entityData.CareeLevelId = careeLevelId;
			careerLevel._entityData.arCareeLevelName = arCareeLevelName;
			careerLevel._entityData.Created = created;
			careerLevel._entityData.enCareeLevelName = enCareeLevelName;
			careerLevel._entityData.LastUpdated = lastUpdated;
			return careerLevel;
		}
		#endregion
		#region Private Member Variables
		/// <summary>
		/// Live values; every property getter and setter goes through this object.
		/// </summary>
		private CareerLevelEntityData _entityData;
		/// <summary>
		/// Baseline for change tracking. AcceptChanges replaces it, and CancelChanges restores the
		/// live values from it.
		/// </summary>
		private CareerLevelEntityData _originalData;
		#endregion
		#region Public Properties

		/// <summary>
		/// Setting a new id also rewrites CareerLevelId on each child in both lists before the
		/// change is announced. For example, going from 3 to 7 with two CurriculumVitae and one Job
		/// sets all three to 7. Setting the same value does nothing at all.
		/// </summary>
		public int CareeLevelId {
			get {
				return _entityData.CareeLevelId;
			}
			set {
				if (_entityData.CareeLevelId != value) {
					SendPropertyChanging();
					_entityData.CareeLevelId = value;
					// Reading the list through the data class creates an empty list if none
					// exists, so this loop never meets a null list.
					foreach (CurriculumVitae curriculumVitae in _entityData.CurriculumVitaeList) {
						curriculumVitae.CareerLevelId = _entityData.CareeLevelId;
					}
					foreach (Job job in _entityData.JobList) {
						job.CareerLevelId = _entityData.CareeLevelId;
					}
					SendPropertyChanged("CareeLevelId");
					// Only Unchanged moves to Modified. Any other state the base class holds is
					// left as it is.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		public string arCareeLevelName {
			get {
				return _entityData.arCareeLevelName;
			}
			set {
				if (_entityData.arCareeLevelName != value) {
					SendPropertyChanging();
					_entityData.arCareeLevelName = value;
					SendPropertyChanged("arCareeLevelName");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		public DateTime? Created {
			get {
				return _entityData.Created;
			}
			set {
				if (_entityData.Created != value) {
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		public string enCareeLevelName {
			get {
				return _entityData.enCareeLevelName;
			}
			set {
				if (_entityData.enCareeLevelName != value) {
					SendPropertyChanging();
					_entityData.enCareeLevelName = value;
					SendPropertyChanged("enCareeLevelName");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		public DateTime? LastUpdated {
			get {
				return _entityData.LastUpdated;
			}
			set {
				if (_entityData.LastUpdated != value) {
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		
		/// <summary>
		/// Replacing a list raises no notifications and does not change the entity state.
		/// HasDataChanged never compares the lists.
		/// </summary>
		public List<CurriculumVitae> CurriculumVitaeList {
			get {
				return _entityData.CurriculumVitaeList;
			}
			set { _entityData.CurriculumVitaeList = value; }
		}
		
		public List<Job> JobList {
			get {
				return _entityData.JobList;
			}
			set { _entityData.JobList = value; }
		}

		/// <summary>
		/// Returns the baseline object itself. Writing to its public fields changes what
		/// HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public CareerLevelEntityData OriginalData {
		  get {
			return _originalData;
		  }
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// Scalar values are duplicated into new snapshot objects. The state, event-suspension flag
		/// and tag are carried over as they are.
		/// </summary>
		public CareerLevel Copy() {
			CareerLevel careerLevel = new CareerLevel();
			// The copied snapshot points at the same CurriculumVitae and Job lists, so adding a
			// child to the copy also adds it to this entity.
			careerLevel._entityData = _entityData.Copy();
			careerLevel._originalData = _originalData.Copy();
			careerLevel._entityState = _entityState;
			careerLevel._suspendEntityEvents = _suspendEntityEvents;
			careerLevel._tag = _tag;
			return careerLevel;
		}

		public Object Clone() {
			return this.Copy();
		}

		/// <summary>
		/// The baseline becomes a snapshot of the current values. Because the lists are shared, the
		/// baseline points at the same list objects afterwards.
		/// </summary>
		public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the five scalar values without raising any property notifications. List
		/// contents are not rolled back, because both snapshots share the same lists.
		/// </summary>
		public override void CancelChanges() {
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Stops comparing at the first differing field. A null date and a set date count as
		/// different, while two nulls count as equal.
		/// </summary>
		public override bool HasDataChanged() {
			bool hasDataChanged = false;
			hasDataChanged = hasDataChanged || (_entityData.CareeLevelId != _originalData.CareeLevelId);
			hasDataChanged = hasDataChanged || (_entityData.arCareeLevelName != _originalData.arCareeLevelName);
			hasDataChanged = hasDataChanged || (_entityData.Created != _originalData.Created);
			hasDataChanged = hasDataChanged || (_entityData.enCareeLevelName != _originalData.enCareeLevelName);
			hasDataChanged = hasDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			return hasDataChanged;
		}

		/// <summary>
		/// Names are added in a fixed field order. For example, a baseline name "A" against a
		/// current name "B", with everything else equal, yields just arCareeLevelName. An empty
		/// collection means nothing differs.
		/// </summary>
		public override Collection<string> ChangedProperties() {
			Collection<string> changedProperties = new Collection<string>();
			if(_entityData.CareeLevelId != _originalData.CareeLevelId)
				changedProperties.Add("CareeLevelId");
			if(_entityData.arCareeLevelName != _originalData.arCareeLevelName)
				changedProperties.Add("arCareeLevelName");
			if(_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");
			if(_entityData.enCareeLevelName != _originalData.enCareeLevelName)
				changedProperties.Add("enCareeLevelName");
			if(_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			return changedProperties;
		}

		/// <summary>
		/// Compares the current values of both entities, leaving out the lists. It overloads Equals
		/// rather than overriding Equals(object), so hash-based collections still use reference
		/// equality. A null argument throws.
		/// </summary>
		public bool Equals(CareerLevel obj) {
			if(this.CareeLevelId != obj.CareeLevelId)
				return false;
			if(this.arCareeLevelName != obj.arCareeLevelName)
				return false;
			if(this.Created != obj.Created)
				return false;
			if(this.enCareeLevelName != obj.enCareeLevelName)
				return false;
			if(this.LastUpdated != obj.LastUpdated)
				return false;
			return true;
		}

		/// <summary>
		/// Checks the other entity's current values against this entity's baseline, not against its
		/// current values.
		/// </summary>
		public bool EqualOriginal(CareerLevel obj) {
			if(obj.CareeLevelId != _originalData.CareeLevelId)
				return false;
			if(obj.arCareeLevelName != _originalData.arCareeLevelName)
				return false;
			if(obj.Created != _originalData.Created)
				return false;
			if(obj.enCareeLevelName != _originalData.enCareeLevelName)
				return false;
			if(obj.LastUpdated != _originalData.LastUpdated)
				return false;
			return true;
		}

		public override string ToString() {
			return _entityData.ToString();
		}

		#region Data Struct
		/// <summary>
		/// Public fields hold the scalar values. The child lists are created lazily behind
		/// properties.
		/// </summary>
		public class CareerLevelEntityData : ICloneable {			
			public int CareeLevelId;
			public string arCareeLevelName;
			public DateTime? Created;
			public string enCareeLevelName;
			public DateTime? LastUpdated;
			private List<CurriculumVitae> _curriculumVitaeList;
			private List<Job> _jobList;
			public CareerLevelEntityData() {
			}
			
			/// <summary>
			/// The getter never returns null unless a setter has just assigned null and nothing has
			/// read the list since; the next read replaces that null with an empty list.
			/// </summary>
			public List<CurriculumVitae> CurriculumVitaeList {
				get {
					if(_curriculumVitaeList == null)
						_curriculumVitaeList = new List<CurriculumVitae>();
					return _curriculumVitaeList;
				}
				set {
					_curriculumVitaeList = value;
				}
			}
			
			public List<Job> JobList {
				get {
					if(_jobList == null)
						_jobList = new List<Job>();
					return _jobList;
				}
				set {
					_jobList = value;
				}
			}

			/// <summary>
			/// Scalars are copied by value, but both lists are handed over by reference. Reading
			/// them here also creates empty lists on the source if it had none.
			/// </summary>
			public CareerLevelEntityData Copy() {
				CareerLevelEntityData careerLevelData = new CareerLevelEntityData();
				careerLevelData.CareeLevelId = this.CareeLevelId;
				careerLevelData.arCareeLevelName = this.arCareeLevelName;
				careerLevelData.Created = this.Created;
				careerLevelData.enCareeLevelName = this.enCareeLevelName;
				careerLevelData.LastUpdated = this.LastUpdated;
				careerLevelData.CurriculumVitaeList = this.CurriculumVitaeList;
				careerLevelData.JobList = this.JobList;
				return careerLevelData;
			}

			public Object Clone() {
				return this.Copy();
			}
			
			/// <summary>
			/// Writes one tag-wrapped line per field. Name lines are skipped when null, and a null
			/// date shows as an empty tag pair because Nullable.ToString returns an empty string.
			/// </summary>
			public override string ToString() {
				StringBuilder returnValue = new StringBuilder();
				returnValue.AppendFormat("<CareeLevelId>{0}</CareeLevelId>{1}", this.CareeLevelId.ToString(), Environment.NewLine);
				if(this.arCareeLevelName != null)
					returnValue.AppendFormat("<arCareeLevelName>{0}</arCareeLevelName>{1}", this.arCareeLevelName.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if(this.enCareeLevelName != null)
					returnValue.AppendFormat("<enCareeLevelName>{0}</enCareeLevelName>{1}", this.enCareeLevelName.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return returnValue.ToString();
			}
		}
		#endregion
		#endregion

	} // End of CareerLevel
} // End of namespace
