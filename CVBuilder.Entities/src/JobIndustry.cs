/*
 * Holds one link between a job key and a sub-industry key, with nullable created and last-updated
 * times, kept as a live snapshot and an original snapshot. Setters change the live snapshot only
 * on a real change, wrapped in change notifications, dropping a cached parent only when that
 * parent's key no longer matches and moving the state from Original to Changed. Assigning a Job or
 * SubIndustry copies its key through those setters. AcceptChanges and CancelChanges copy one
 * snapshot over the other, and the comparison methods read both.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.ComponentModel.DataAnnotations;
using Dawliasoft.Sculpture.DAAB.Entities.DataAnnotations.RegularExpressions;
using Dawliasoft.Sculpture.DAAB.Entities.DataAnnotations.CustomValidation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
    /// <summary>
    /// This object represents the properties and methods of a JobIndustry.
    /// </summary>
    [CacheablePropertyAttribute(CacheablePropertyTypeEnum.All, DesignProvider.CacheManagerSetting)]
    public class JobIndustry: EntityBase, System.ICloneable
    {
		/// <summary>
		/// Live values behind every property; CancelChanges and Copy replace the object as a whole.
		/// </summary>
		private JobIndustryEntityData _entityData;
		/// <summary>
		/// Snapshot used by HasDataChanged, ChangedProperties and EqualOriginal; it is replaced
		/// only by AcceptChanges and Copy.
		/// </summary>
		private JobIndustryEntityData _originalData;

        #region JobIndustry Constructors
        public JobIndustry()
        {
			_entityData = new JobIndustryEntityData();
			_originalData = new JobIndustryEntityData();
        }
        
		/// <summary>
		/// Sets only the live snapshot, leaving the original at zero keys and null dates, so
		/// HasDataChanged is true for any nonzero key until AcceptChanges. No events fire and the
		/// state is not set here.
		/// </summary>
		public JobIndustry(int jobId, int subIndustryId, DateTime? created, DateTime? lastUpdated)
        {
			_entityData = new JobIndustryEntityData();
			_originalData = new JobIndustryEntityData();
			
			_entityData.JobId = jobId;
			_entityData.SubIndustryId = subIndustryId;
			_entityData.Created = created;
			_entityData.LastUpdated = lastUpdated;
		}
		#endregion
		
		#region Virtual JobIndustry Create Method
		/// <summary>
		/// Writes the live fields directly after the parameterless constructor, so like the
		/// four-argument constructor it raises no notifications and does not move the state.
		/// </summary>
		public static JobIndustry CreateJobIndustry(int jobId, int subIndustryId, DateTime? created, DateTime? lastUpdated)
		{
			JobIndustry newJobIndustry = new JobIndustry();

			newJobIndustry._entityData.JobId = jobId;
			newJobIndustry._entityData.SubIndustryId = subIndustryId;
			newJobIndustry._entityData.Created = created;
			newJobIndustry._entityData.LastUpdated = lastUpdated;

            return newJobIndustry;
		}
        #endregion
        
		#region Public Properties
		
        /// <summary>
        /// On a real change the cached Job is dropped only if its JobId differs from the new key.
        /// Example: JobId 3 set to 7 keeps a cached Job whose JobId is 7 and drops one whose JobId
        /// is 3.
        /// </summary>
        [NotNullValidator(MessageTemplate = "JobId may not be null.")]
        public int JobId
        {
            get { return _entityData.JobId; }
            set
            {
                if (_entityData.JobId != value)
                {
                    SendPropertyChanging();
                    _entityData.JobId = value;
					if (_entityData.Job != null && _entityData.Job.JobId != value)
						_entityData.Job = null;
                    SendPropertyChanged("JobId");
                    
					// Only Original moves to Changed; other states stay as they are.
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same rule as JobId: a cached SubIndustry survives only when its key equals the new
        /// value.
        /// </summary>
        [NotNullValidator(MessageTemplate = "SubIndustryId may not be null.")]
        public int SubIndustryId
        {
            get { return _entityData.SubIndustryId; }
            set
            {
                if (_entityData.SubIndustryId != value)
                {
                    SendPropertyChanging();
                    _entityData.SubIndustryId = value;
					if (_entityData.SubIndustry != null && _entityData.SubIndustry.SubIndustryId != value)
						_entityData.SubIndustry = null;
                    SendPropertyChanged("SubIndustryId");
                    
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Lifted nullable comparison: null to null is no change, null to a date is a change.
        /// </summary>
        public DateTime? Created
        {
            get { return _entityData.Created; }
            set
            {
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }

        public DateTime? LastUpdated
        {
            get { return _entityData.LastUpdated; }
            set
            {
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");
                    
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }
		
		#endregion
		
		#region Parent Properties
		
		/// <summary>
		/// The entity state changes only through JobId, so assigning a Job whose key already equals
		/// JobId leaves the state as it was.
		/// </summary>
		public Job Job
        {
            get { return _entityData.Job; }
            set
            {
                if (_entityData.Job != value)
                {
                    SendPropertyChanging();
                    _entityData.Job = value;
                    SendPropertyChanged("Job");
                    
                    // Setting a non-null Job copies its key into JobId. That setter keeps a cached
                    // Job whose key matches, so the Job assigned here stays. Setting null keeps
                    // JobId as it is.
                    if (value != null)
                        this.JobId = value.JobId;
                }
            }
        }

        public SubIndustry SubIndustry
        {
            get { return _entityData.SubIndustry; }
            set
            {
                if (_entityData.SubIndustry != value)
                {
                    SendPropertyChanging();
                    _entityData.SubIndustry = value;
                    SendPropertyChanged("SubIndustry");
                    
                    // Same key sync as Job. SubIndustryId's setter keeps a cached parent whose
                    // key matches, so the reference assigned just above stays when the key
                    // changes.
                    if (value != null)
                        this.SubIndustryId = value.SubIndustryId;
                }
            }
        }
		#endregion
		
		#region JobIndustry Entity Properties
		/// <summary>
		/// Hands out the snapshot object itself rather than a copy.
		/// </summary>
		public JobIndustryEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region JobIndustry Faux-Copy Methods
		/// <summary>
		/// Both snapshots are copied, but the copies share the same Job and SubIndustry objects.
		/// State, event suspension and tag come across from the base fields.
		/// </summary>
		public JobIndustry Copy()
		{
			JobIndustry child = new JobIndustry();
			child._entityData = this._entityData.Copy();
			child._originalData = this._originalData.Copy();
			child._entityState = this._entityState;
			child._suspendEntityEvents = this._suspendEntityEvents;
			child._tag = this._tag;
			
			return child;
        }
		
		public object Clone()
		{
			return this.Copy();
		}
		#endregion
		
		#region JobIndustry Change and Error Tracking Methods
  		/// <summary>
  		/// A copy is stored so that later live edits leave the snapshot alone.
  		/// </summary>
  		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Original;
		}
		
		/// <summary>
		/// Restores the live values from a copy of the snapshot without raising notifications;
		/// cached parents revert to those in the snapshot.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Original;
		}
		
		/// <summary>
		/// Only the four scalar fields count; parent references are ignored.
		/// </summary>
		public override Boolean HasDataChanged()
		{
			Boolean dataChanged = false;
			
			dataChanged |= (this._entityData.JobId != this._originalData.JobId);
			dataChanged |= (this._entityData.SubIndustryId != this._originalData.SubIndustryId);
			dataChanged |= (this._entityData.Created != this._originalData.Created);
			dataChanged |= (this._entityData.LastUpdated != this._originalData.LastUpdated);
						
			return dataChanged;
		}
		
		/// <summary>
		/// Field order is kept, and an empty collection means nothing changed. Example: only
		/// SubIndustryId edited gives SubIndustryId.
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> changedProperties = new Collection<String>();
			
			if (this._entityData.JobId != this._originalData.JobId)
				changedProperties.Add("JobId");
			if (this._entityData.SubIndustryId != this._originalData.SubIndustryId)
				changedProperties.Add("SubIndustryId");
			if (this._entityData.Created != this._originalData.Created)
				changedProperties.Add("Created");
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			return changedProperties;
		}
		#endregion
		
		#region JobIndustry Equality Methods
		/// <summary>
		/// Returns true if entity objects values are equal.
		/// </summary>
		/// <param name="obj">Object on which this entity will be evaluated.</param>
		public Boolean Equals(JobIndustry obj)
		{
			// Overload for this type only; a null obj fails on the first member read. Parents are
			// not compared.
			if (obj.JobId != this.JobId)
				return false;
			if (obj.SubIndustryId != this.SubIndustryId)
				return false;
			if (obj.Created != this.Created)
				return false;
			if (obj.LastUpdated != this.LastUpdated)
				return false;
			return true;
		}
		
		/// <summary>
		/// Compares obj's live values with this entity's original snapshot, not its live values.
		/// </summary>
		public Boolean EqualOriginal(JobIndustry obj)
		{
			if (obj.JobId != this._originalData.JobId)
				return false;
			if (obj.SubIndustryId != this._originalData.SubIndustryId)
				return false;
			if (obj.Created != this._originalData.Created)
				return false;
			if (obj.LastUpdated != this._originalData.LastUpdated)
				return false;
			return true;
		}
		#endregion
		
		#region JobIndustry ToString Method
		/// <summary>
		/// Shows only the live snapshot's values.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}
		#endregion
		
		/// <summary>
		/// Value holder without notifications or state tracking.
		/// </summary>
		public class JobIndustryEntityData : System.ICloneable
        {
			
			#region Public Properties
			
            public int JobId;

            public int SubIndustryId;

            public DateTime? Created;

            public DateTime? LastUpdated;
			
			#endregion
			
			#region Parent Properties
			private Job _job = null;
			public Job Job
			{
				get { return _job; }
                set { _job = value; }
			}

			private SubIndustry _subIndustry = null;
			public SubIndustry SubIndustry
			{
				get { return _subIndustry; }
                set { _subIndustry = value; }
			}
			#endregion
			
			#region JobIndustryEntityData Faux-Copy Methods
			/// <summary>
			/// The scalar fields are duplicated, while the Job and SubIndustry references are
			/// shared.
			/// </summary>
			public JobIndustryEntityData Copy()
			{
				JobIndustryEntityData child = new JobIndustryEntityData();
				child.JobId = this.JobId;
				child.SubIndustryId = this.SubIndustryId;
				child.Created = this.Created;
				child.LastUpdated = this.LastUpdated;

                child.Job = this.Job;
                child.SubIndustry = this.SubIndustry;
				return child;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			#endregion

            #region JobIndustry ToString Method
            /// <summary>
            /// One tagged line per scalar field; a null date gives empty tags, and a set date uses
            /// the current culture's format.
            /// </summary>
            public override string ToString()
            {
                StringBuilder methodResult = new StringBuilder();
                methodResult.AppendFormat("<JobId>{0}</JobId>{1}", this.JobId.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<SubIndustryId>{0}</SubIndustryId>{1}", this.SubIndustryId.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                return methodResult.ToString();
            }
            #endregion
            
        }
    }
}
