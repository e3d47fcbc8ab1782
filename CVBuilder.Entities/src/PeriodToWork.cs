/*
 * Holds one period-to-work record with an id, two names, created and last-updated times and a list
 * of CurriculumVitae, and tracks edits against a snapshot. Each property setter writes into
 * _entityData only when the value differs, wraps the write in SendPropertyChanging and
 * SendPropertyChanged, and moves the state from Unchanged to Modified. _originalData is the
 * snapshot that HasDataChanged, ChangedProperties and EqualOriginal compare against. AcceptChanges
 * refreshes the snapshot from the current data, and CancelChanges restores the current data from
 * it.
 */
namespace CVBuilder.Entities
{
	using System;
	using System.Data;
	using System.Text;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	using Dawliasoft.Sculpture.DAAB.Entities;
	
	[Serializable()]
	public class PeriodToWork : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		public PeriodToWork()
		{
			_entityData = new PeriodToWorkEntityData();
			_originalData = new PeriodToWorkEntityData();
		}
		
		/// <summary>
		/// The snapshot stays empty here. For example, after building with id 5, HasDataChanged is
		/// true because the snapshot id is still 0 until AcceptChanges is called.
		/// </summary>
		public PeriodToWork(int periodToWorkId, string arPeriodToWorkName, 
			Nullable<DateTime> created, string enPeriodToWorkName, 
			Nullable<DateTime> lastUpdated)
		{
			_entityData = new PeriodToWorkEntityData();
			_originalData = new PeriodToWorkEntityData();

			_entityData.PeriodToWorkId = periodToWorkId;
			_entityData.arPeriodToWorkName = arPeriodToWorkName;
			_entityData.Created = created;
			_entityData.enPeriodToWorkName = enPeriodToWorkName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Works like the parameterised constructor but goes through the default one. The snapshot
		/// is likewise left at default values.
		/// </summary>
		public static PeriodToWork CreatePeriodToWork(int periodToWorkId, 
			string arPeriodToWorkName, Nullable<DateTime> created, 
			string enPeriodToWorkName, Nullable<DateTime> lastUpdated)
		{
			PeriodToWork newPeriodToWork = new PeriodToWork();

			newPeriodToWork._entityData.PeriodToWorkId = periodToWorkId;
			newPeriodToWork._entityData.arPeriodToWorkName = arPeriodToWorkName;
			newPeriodToWork._entityData.Created = created;
			newPeriodToWork._entityData.enPeriodToWorkName = enPeriodToWorkName;
			newPeriodToWork._entityData.LastUpdated = lastUpdated;

			return newPeriodToWork;
		}
		
		public int PeriodToWorkId
		{
			get { return _entityData.PeriodToWorkId; }			
			set 
			{ 
				// String and lifted Nullable<DateTime> comparisons are by value, and two nulls
				// count as equal. Setting the same value again raises no events and leaves the
				// state alone.
				if (_entityData.PeriodToWorkId != value)
				{
					SendPropertyChanging();
					_entityData.PeriodToWorkId = value;
					// Reading the list through _entityData creates an empty one if none exists, so
					// with no CV records the loop simply does nothing.
					foreach (CurriculumVitae record in _entityData.CurriculumVitaeList) 
					{ 
						record.PeriodToWorkId = _entityData.PeriodToWorkId; 
					}
					SendPropertyChanged("PeriodToWorkId");
					// Only Unchanged becomes Modified, and any other state is kept as it is. The
					// same rule applies in every setter below.
					if (_entityState == EntityState.Unchanged) 
						_entityState = EntityState.Modified;
				}
			}
		}
		
		public string arPeriodToWorkName
		{
			get { return _entityData.arPeriodToWorkName; }			
			set 
			{ 
				if (_entityData.arPeriodToWorkName != value)
				{
					SendPropertyChanging();
					_entityData.arPeriodToWorkName = value;
					SendPropertyChanged("arPeriodToWorkName");
					if (_entityState == EntityState.Unchanged) 
						_entityState = EntityState.Modified;
				}
			}
		}
		
		public Nullable<DateTime> Created
		{
			get { return _entityData.Created; }			
			set 
			{ 
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged) 
						_entityState = EntityState.Modified;
				}
			}
		}
		
		public string enPeriodToWorkName
		{
			get { return _entityData.enPeriodToWorkName; }			
			set 
			{ 
				if (_entityData.enPeriodToWorkName != value)
				{
					SendPropertyChanging();
					_entityData.enPeriodToWorkName = value;
					SendPropertyChanged("enPeriodToWorkName");
					if (_entityState == EntityState.Unchanged) 
						_entityState = EntityState.Modified;
				}
			}
		}
		
		public Nullable<DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }			
			set 
			{ 
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) 
						_entityState = EntityState.Modified;
				}
			}
		}
		
		private PeriodToWorkEntityData _entityData;
		
		/// <summary>
		/// The original snapshot is not serialized, so a deserialized instance takes its current
		/// values as the snapshot.
		/// </summary>
		[NonSerialized()]
		private PeriodToWorkEntityData _originalData;

		/// <summary>
		/// Runs once deserialization has finished. The snapshot becomes a copy of the current
		/// values, so HasDataChanged and ChangedProperties report nothing for a freshly
		/// deserialized instance.
		/// </summary>
		[OnDeserialized()]
		private void RestoreOriginalData(StreamingContext context)
		{
			if (_originalData == null && _entityData != null)
				_originalData = _entityData.Copy();
		}
		
		/// <summary>
		/// Replacing the list raises no change events and does not touch the entity state.
		/// </summary>
		public List<CurriculumVitae> CurriculumVitaeList
		{
			get { return _entityData.CurriculumVitaeList; }
			set { _entityData.CurriculumVitaeList = value; }
		}

		public PeriodToWorkEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		/// <summary>
		/// The inner data objects are copied field by field. Their CurriculumVitae list is shared
		/// by reference, so adding a record to the copy's list also shows in this instance's list.
		/// </summary>
		public PeriodToWork Copy()
		{
			PeriodToWork copy = new PeriodToWork();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		public object Clone()
		{
			return Copy();
		}
		
		/// <summary>
		/// After this call HasDataChanged returns false until a setter changes a value again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// The current values go back to the snapshot without raising property-change events.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Only the five scalar fields are compared, and the CurriculumVitae list is ignored. The
		/// || operator stops at the first difference it finds.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;

			dataChanged = dataChanged || (this._entityData.PeriodToWorkId != this._originalData.PeriodToWorkId);
			dataChanged = dataChanged || (this._entityData.arPeriodToWorkName != this._originalData.arPeriodToWorkName);
			dataChanged = dataChanged || (this._entityData.Created != this._originalData.Created);
			dataChanged = dataChanged || (this._entityData.enPeriodToWorkName != this._originalData.enPeriodToWorkName);
			dataChanged = dataChanged || (this._entityData.LastUpdated != this._originalData.LastUpdated);

			return dataChanged;
		}

		/// <summary>
		/// Names are added in declaration order. For example, changing only both names yields
		/// "arPeriodToWorkName", "enPeriodToWorkName", and an unchanged entity yields an empty
		/// collection.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> propList = new Collection<string>();

			if (this._entityData.PeriodToWorkId != this._originalData.PeriodToWorkId) propList.Add("PeriodToWorkId");
			if (this._entityData.arPeriodToWorkName != this._originalData.arPeriodToWorkName) propList.Add("arPeriodToWorkName");
			if (this._entityData.Created != this._originalData.Created) propList.Add("Created");
			if (this._entityData.enPeriodToWorkName != this._originalData.enPeriodToWorkName) propList.Add("enPeriodToWorkName");
			if (this._entityData.LastUpdated != this._originalData.LastUpdated) propList.Add("LastUpdated");

			return propList;
		}

		/// <summary>
		/// This is an overload, not an override of object.Equals. It reads obj's properties
		/// directly, so obj must not be null, and it compares current values only.
		/// </summary>
		public Boolean Equals(PeriodToWork obj)
		{
			if (obj.PeriodToWorkId != this.PeriodToWorkId) return false;
			if (obj.arPeriodToWorkName != this.arPeriodToWorkName) return false;
			if (obj.Created != this.Created) return false;
			if (obj.enPeriodToWorkName != this.enPeriodToWorkName) return false;
			if (obj.LastUpdated != this.LastUpdated) return false;
			return true;
		}
			
		/// <summary>
		/// Compares obj's current values with this instance's snapshot, not with its current
		/// values.
		/// </summary>
		public Boolean EqualOriginal(PeriodToWork obj)
		{
			if (obj.PeriodToWorkId != this._originalData.PeriodToWorkId) return false;
			if (obj.arPeriodToWorkName != this._originalData.arPeriodToWorkName) return false;
			if (obj.Created != this._originalData.Created) return false;
			if (obj.enPeriodToWorkName != this._originalData.enPeriodToWorkName) return false;
			if (obj.LastUpdated != this._originalData.LastUpdated) return false;
			return true;
		}

		public override String ToString()
		{
			return this._entityData.ToString();
		}

		[Serializable()]
		public class PeriodToWorkEntityData : ICloneable
		{
			public int PeriodToWorkId; 
			public string arPeriodToWorkName; 
			public Nullable<DateTime> Created; 
			public string enPeriodToWorkName; 
			public Nullable<DateTime> LastUpdated; 
			
			/// <summary>
			/// Created on first read by the property below, so callers never see null from the
			/// getter.
			/// </summary>
			private List<CurriculumVitae> _curriculumVitaeList;
			
			public List<CurriculumVitae> CurriculumVitaeList
			{
				get 
				{ 
					if (_curriculumVitaeList == null) _curriculumVitaeList = new List<CurriculumVitae>();
					return _curriculumVitaeList; 
				} 
				set { _curriculumVitaeList = value; }
			}
			
			/// <summary>
			/// The list assignment reads through the getter. The copy therefore gets the same list
			/// object, created first if it did not exist yet.
			/// </summary>
			public PeriodToWorkEntityData Copy()
			{
				PeriodToWorkEntityData copy = new PeriodToWorkEntityData();
				
				copy.PeriodToWorkId = this.PeriodToWorkId;
				copy.arPeriodToWorkName = this.arPeriodToWorkName;
				copy.Created = this.Created;
				copy.enPeriodToWorkName = this.enPeriodToWorkName;
				copy.LastUpdated = this.LastUpdated;
				copy.CurriculumVitaeList = this.CurriculumVitaeList;
				return copy;
			}
			
			public Object Clone()
			{
				return this.Copy();
			}

			/// <summary>
			/// Produces one tag per line. The id and both dates are always written, and a null date
			/// prints as an empty element. A null name is omitted entirely. For example, id 3
			/// starts with "&lt;PeriodToWorkId&gt;3&lt;/PeriodToWorkId&gt;" followed by a newline.
			/// </summary>
			public override String ToString()
			{
				StringBuilder output = new StringBuilder();
				
				output.AppendFormat("<PeriodToWorkId>{0}</PeriodToWorkId>{1}", this.PeriodToWorkId.ToString(), Environment.NewLine);
				if (this.arPeriodToWorkName != null)
				{
					output.AppendFormat("<arPeriodToWorkName>{0}</arPeriodToWorkName>{1}", this.arPeriodToWorkName.ToString(), Environment.NewLine);
				}

				output.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enPeriodToWorkName != null)
				{
					output.AppendFormat("<enPeriodToWorkName>{0}</enPeriodToWorkName>{1}", this.enPeriodToWorkName.ToString(), Environment.NewLine);
				}

				output.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return output.ToString();
			}
		}
	}
}
