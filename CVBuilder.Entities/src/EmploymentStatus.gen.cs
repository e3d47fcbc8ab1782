/*
 * Tracks changes to an employment status record by holding a working snapshot of its values next
 * to a baseline snapshot of the same nested data type. Property setters update the working
 * snapshot, raise the base class's changing and changed notifications, and turn an Unchanged state
 * into Modified. AcceptChanges copies working values into the baseline and CancelChanges copies
 * them back. Comparison helpers walk the five scalar fields in a fixed order. Changing the id
 * cascades into every CurriculumVitae and Job in the child lists, which both snapshots and all
 * copies share as the same list objects.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;

namespace CVBuilder.Entities {

	/// <summary>
	/// Entity base class for EmploymentStatus
	/// </summary>
	public class EmploymentStatus : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable {
		#region Constructors
		
		/// <summary>
		/// Neither snapshot is populated, so HasDataChanged starts false and both lists are created
		/// on first read.
		/// </summary>
		public EmploymentStatus() {
			_entityData = new EmploymentStatusEntityData();
			_originalData = new EmploymentStatusEntityData();
		}

		/// <summary>
		/// Values go only into the working snapshot, so the baseline stays at 0 and nulls. With
		/// employmentStatusId 2 and a name set, ChangedProperties returns EmploymentStatusId and
		/// that name until AcceptChanges runs.
		/// </summary>
		public EmploymentStatus(int employmentStatusId, string arEmploymentStatusName, DateTime? created, string enEmploymentStatusName, DateTime? lastUpdated) {
			_entityData = new EmploymentStatusEntityData();
			_originalData = new EmploymentStatusEntityData();
			_entityData.EmploymentStatusId=employmentStatusId;
			_entityData.arEmploymentStatusName=arEmploymentStatusName;
			_entityData.Created=created;
			_entityData.enEmploymentStatusName=enEmploymentStatusName;
			_entityData.LastUpdated=lastUpdated;
			
		}
		
		/// <summary>
		/// Sets fields directly on the working snapshot rather than through the properties, so no
		/// notifications fire and the entity state is not touched here.
		/// </summary>
		public static EmploymentStatus CreateEmploymentStatus(int employmentStatusId, string arEmploymentStatusName, DateTime? created, string enEmploymentStatusName, DateTime? lastUpdated) {
			EmploymentStatus employmentStatus = new EmploymentStatus();
			employmentStatus._entityData.EmploymentStatusId = employmentStatusId;
			employmentStatus._entityData.arEmploymentStatusName = arEmploymentStatusName;
			employmentStatus._entityData.Created = created;
			employmentStatus._entityData.enEmploymentStatusName = enEmploymentStatusName;
			employmentStatus._entityData.LastUpdated = lastUpdated;
			return employmentStatus;
		}
		#endregion
		#region Private Member Variables
		/// <summary>
		/// Working snapshot; every public property reads and writes here.
		/// </summary>
		private EmploymentStatusEntityData _entityData;
		/// <summary>
		/// Baseline that change detection compares against. It is replaced whole by AcceptChanges
		/// and read by CancelChanges and EqualOriginal.
		/// </summary>
		private EmploymentStatusEntityData _originalData;
		#endregion
		#region Public Properties

		/// <summary>
		/// The child ids are rewritten before SendPropertyChanged runs, so listeners already see
		/// consistent children. For example, changing 1 to 4 with three Jobs and no CurriculumVitae
		/// sets all three Jobs to 4. An equal value skips everything, including notifications.
		/// </summary>
		public int EmploymentStatusId {
			get {
				return _entityData.EmploymentStatusId;
			}
			set {
				if (_entityData.EmploymentStatusId != value) {
					SendPropertyChanging();
					_entityData.EmploymentStatusId = value;
					// The list getter on the data class lazily creates an empty list, so this loop
					// is safe when no children were loaded.
					foreach (CurriculumVitae curriculumVitae in _entityData.CurriculumVitaeList) {
						curriculumVitae.EmploymentStatusId = _entityData.EmploymentStatusId;
					}
					foreach (Job job in _entityData.JobList) {
						job.EmploymentStatusId = _entityData.EmploymentStatusId;
					}
					SendPropertyChanged("EmploymentStatusId");
					// The Modified mark is only set from Unchanged, so an entity already in
					// another state keeps it.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					  _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		/// <summary>
		/// The same pattern applies to every scalar setter: compare, announce changing, assign,
		/// announce changed, then update the state. String comparison is by value, so assigning an
		/// equal string raises nothing.
		/// </summary>
		public string arEmploymentStatusName {
			get {
				return _entityData.arEmploymentStatusName;
			}
			set {
				if (_entityData.arEmploymentStatusName != value) {
					SendPropertyChanging();
					_entityData.arEmploymentStatusName = value;
					SendPropertyChanged("arEmploymentStatusName");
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
		public string enEmploymentStatusName {
			get {
				return _entityData.enEmploymentStatusName;
			}
			set {
				if (_entityData.enEmploymentStatusName != value) {
					SendPropertyChanging();
					_entityData.enEmploymentStatusName = value;
					SendPropertyChanged("enEmploymentStatusName");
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
		/// Assigning a new list bypasses notifications and the entity state. List contents play no
		/// part in HasDataChanged, ChangedProperties or either equality check.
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
		/// Exposes the live baseline object rather than a copy, so edits to it shift the reference
		/// point for change detection.
		/// </summary>
		public EmploymentStatusEntityData OriginalData {
		  get {
			return _originalData;
		  }
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// The new entity gets its own snapshot objects for scalars, but its child lists are the
		/// same list instances as this entity's. The tag reference is carried over without being
		/// copied.
		/// </summary>
		public EmploymentStatus Copy() {
			EmploymentStatus employmentStatus = new EmploymentStatus();
			employmentStatus._entityData = _entityData.Copy();
			employmentStatus._originalData = _originalData.Copy();
			employmentStatus._entityState = _entityState;
			employmentStatus._suspendEntityEvents = _suspendEntityEvents;
			employmentStatus._tag = _tag;
			return employmentStatus;
		}

		/// <summary>
		/// Returns the result of Copy as object, so callers must cast it back to EmploymentStatus.
		/// </summary>
		public Object Clone() {
			return this.Copy();
		}

		/// <summary>
		/// After this call HasDataChanged returns false and ChangedProperties is empty until a
		/// setter changes a value again.
		/// </summary>
		public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// The working snapshot becomes a fresh copy of the baseline, so later edits do not touch
		/// the baseline. No property notifications are raised for the reverted values.
		/// </summary>
		public override void CancelChanges() {
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Each step is skipped once an earlier field has differed. For example, if only the id
		/// differs, the remaining four comparisons are not evaluated.
		/// </summary>
		public override bool HasDataChanged() {
			bool hasDataChanged = false;
			hasDataChanged = hasDataChanged || (_entityData.EmploymentStatusId != _originalData.EmploymentStatusId);
			hasDataChanged = hasDataChanged || (_entityData.arEmploymentStatusName != _originalData.arEmploymentStatusName);
			hasDataChanged = hasDataChanged || (_entityData.Created != _originalData.Created);
			hasDataChanged = hasDataChanged || (_entityData.enEmploymentStatusName != _originalData.enEmploymentStatusName);
			hasDataChanged = hasDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			return hasDataChanged;
		}

		/// <summary>
		/// Checks every field independently, unlike HasDataChanged. For instance, a changed id and
		/// LastUpdated give exactly two names, EmploymentStatusId followed by LastUpdated.
		/// </summary>
		public override Collection<string> ChangedProperties() {
			Collection<string> changedProperties = new Collection<string>();
			if(_entityData.EmploymentStatusId != _originalData.EmploymentStatusId)
				changedProperties.Add("EmploymentStatusId");
			if(_entityData.arEmploymentStatusName != _originalData.arEmploymentStatusName)
				changedProperties.Add("arEmploymentStatusName");
			if(_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");
			if(_entityData.enEmploymentStatusName != _originalData.enEmploymentStatusName)
				changedProperties.Add("enEmploymentStatusName");
			if(_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			return changedProperties;
		}

		/// <summary>
		/// Field-by-field comparison of the current values of two entities, with the child lists
		/// ignored. As an overload it is not used by Object.Equals callers. Passing null throws.
		/// </summary>
		public bool Equals(EmploymentStatus obj) {
			if(this.EmploymentStatusId != obj.EmploymentStatusId)
				return false;
			if(this.arEmploymentStatusName != obj.arEmploymentStatusName)
				return false;
			if(this.Created != obj.Created)
				return false;
			if(this.enEmploymentStatusName != obj.enEmploymentStatusName)
				return false;
			if(this.LastUpdated != obj.LastUpdated)
				return false;
			return true;
		}

		/// <summary>
		/// Compares the other entity's current values with this entity's baseline. This is useful
		/// for checking whether another instance still matches the state last accepted here.
		/// </summary>
		public bool EqualOriginal(EmploymentStatus obj) {
			if(obj.EmploymentStatusId != _originalData.EmploymentStatusId)
				return false;
			if(obj.arEmploymentStatusName != _originalData.arEmploymentStatusName)
				return false;
			if(obj.Created != _originalData.Created)
				return false;
			if(obj.enEmploymentStatusName != _originalData.enEmploymentStatusName)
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
		/// Plain holder for one snapshot. The scalars are public fields, and the two child lists
		/// sit behind lazily initialising properties.
		/// </summary>
		public class EmploymentStatusEntityData : ICloneable {			
			public int EmploymentStatusId;
			public string arEmploymentStatusName;
			public DateTime? Created;
			public string enEmploymentStatusName;
			public DateTime? LastUpdated;
			private List<CurriculumVitae> _curriculumVitaeList;
			private List<Job> _jobList;
			public EmploymentStatusEntityData() {
			}
			
			/// <summary>
			/// The list is created on first read. A null assigned through the setter is replaced by
			/// a new empty list on the next read.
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
			/// The two lists are shared by reference between the source and the copy, so the
			/// snapshot is shallow for children and deep for scalars.
			/// </summary>
			public EmploymentStatusEntityData Copy() {
				EmploymentStatusEntityData employmentStatusData = new EmploymentStatusEntityData();
				employmentStatusData.EmploymentStatusId = this.EmploymentStatusId;
				employmentStatusData.arEmploymentStatusName = this.arEmploymentStatusName;
				employmentStatusData.Created = this.Created;
				employmentStatusData.enEmploymentStatusName = this.enEmploymentStatusName;
				employmentStatusData.LastUpdated = this.LastUpdated;
				employmentStatusData.CurriculumVitaeList = this.CurriculumVitaeList;
				employmentStatusData.JobList = this.JobList;
				return employmentStatusData;
			}

			public Object Clone() {
				return this.Copy();
			}
			
			/// <summary>
			/// The id and both dates are always written, even when a date is null and its tag pair
			/// is empty. The two name lines are omitted when null. Each entry ends with the
			/// platform newline.
			/// </summary>
			public override string ToString() {
				StringBuilder returnValue = new StringBuilder();
				returnValue.AppendFormat("<EmploymentStatusId>{0}</EmploymentStatusId>{1}", this.EmploymentStatusId.ToString(), Environment.NewLine);
				if(this.arEmploymentStatusName != null)
					returnValue.AppendFormat("<arEmploymentStatusName>{0}</arEmploymentStatusName>{1}", this.arEmploymentStatusName.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if(this.enEmploymentStatusName != null)
					returnValue.AppendFormat("<enEmploymentStatusName>{0}</enEmploymentStatusName>{1}", this.enEmploymentStatusName.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return returnValue.ToString();
			}
		}
		#endregion
		#endregion

	} // End of EmploymentStatus
} // End of namespace
