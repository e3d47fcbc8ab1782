/*
 * Holds one record as two snapshots of a nested data class. The working snapshot is what the
 * property setters change, and the accepted snapshot holds the values as last accepted. Scalar
 * setters call SendPropertyChanging and SendPropertyChanged and move _entityState from Original to
 * Changed. AcceptChanges, CancelChanges, HasDataChanged and ChangedProperties copy or compare the
 * two snapshots over the seven scalar fields. The IndustryId key and the cached Industry object
 * are kept in step by their two setters, and a new SubIndustryId is copied onto the three related
 * child lists. The Industry object and the child lists are held by reference and are outside
 * change tracking.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
	// record entity
    [Serializable()]
    public class SubIndustry : EntityBase, ICloneable
    {
		#region "EntityData"

		/// <summary>
		/// Working values, which the public properties read and write. _originalData is the
		/// accepted snapshot that HasDataChanged, ChangedProperties and EqualOriginal compare
		/// against and CancelChanges restores from.
		/// </summary>
		private SubIndustryEntityData _entityData;
		private SubIndustryEntityData _originalData;

        /// <summary>
        /// ctor
        /// </summary>
        public SubIndustry()
        {
            // Both snapshots start at defaults: ids 0, and nulls for strings, dates, NoOFJobs and
            // Industry. So a fresh instance reports no changes.
            _entityData = new SubIndustryEntityData();
            _originalData = new SubIndustryEntityData();
        }

		/// <summary>
		/// auth generated flex ctor
		/// </summary>
		public SubIndustry( int subIndustryId, string arSubIndustryName, DateTime? created, string enSubIndustryName, int industryId, DateTime? lastUpdated, int? noOFJobs )
		{
			// Fields go straight into the working snapshot and skip the setters, so no hooks run
			// and no Industry object is attached. The accepted snapshot stays at defaults, so new
			// SubIndustry(7, ...) with industryId 2 reports SubIndustryId, IndustryId and any
			// non-null arguments as changed until AcceptChanges runs.
			_entityData = new SubIndustryEntityData();
			_originalData = new SubIndustryEntityData();
			_entityData.SubIndustryId = subIndustryId;
			_entityData.arSubIndustryName = arSubIndustryName;
			_entityData.Created = created;
			_entityData.enSubIndustryName = enSubIndustryName;
			_entityData.IndustryId = industryId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.NoOFJobs = noOFJobs;

		}

		static public SubIndustry CreateSubIndustry( int subIndustryId, string arSubIndustryName, DateTime? created, string enSubIndustryName, int industryId, DateTime? lastUpdated, int? noOFJobs )
		{
			// Gives the same result as the seven-argument constructor: direct field writes, no
			// hooks, no Industry object.
			SubIndustry newSubIndustry = new SubIndustry();
			newSubIndustry._entityData.SubIndustryId = subIndustryId;
			newSubIndustry._entityData.arSubIndustryName = arSubIndustryName;
			newSubIndustry._entityData.Created = created;
			newSubIndustry._entityData.enSubIndustryName = enSubIndustryName;
			newSubIndustry._entityData.IndustryId = industryId;
			newSubIndustry._entityData.LastUpdated = lastUpdated;
			newSubIndustry._entityData.NoOFJobs = noOFJobs;

			return newSubIndustry;
		}

        public int SubIndustryId
        {
            set
            {
            	// Assigning the value already held returns without hooks or state change.
            	if ( _entityData.SubIndustryId != value )
				{
					SendPropertyChanging();
					_entityData.SubIndustryId = value;
					// The new id is written onto each CVExperience, CVRequiredIndustry and
					// JobIndustry child so their key matches again. The lazy getters supply empty
					// lists, so with no loaded children the loops run zero times.
					foreach ( CVExperience item in _entityData.CVExperienceList )
					{
						item.SubIndustryId = _entityData.SubIndustryId;
					}
					foreach ( CVRequiredIndustry item in _entityData.CVRequiredIndustryList )
					{
						item.SubIndustryId = _entityData.SubIndustryId;
					}
					foreach ( JobIndustry item in _entityData.JobIndustryList )
					{
						item.SubIndustryId = _entityData.SubIndustryId;
					}
					SendPropertyChanged("SubIndustryId");
					// Only Original becomes Changed; other states are left untouched.
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.SubIndustryId;
            }
        }

        /// <summary>
        /// Allows 0 to 250 characters inclusive. This is only checked when an Enterprise Library
        /// validator is run on the entity; the setter itself stores any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 250.")]
        public string arSubIndustryName
        {
            set
            {
            	if ( _entityData.arSubIndustryName != value )
				{
					SendPropertyChanging();
					_entityData.arSubIndustryName = value;
					SendPropertyChanged("arSubIndustryName");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.arSubIndustryName;
            }
        }

        public DateTime? Created
        {
            set
            {
            	// Nullable comparison: null against a value counts as a change, and two nulls
            	// count as equal.
            	if ( _entityData.Created != value )
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.Created;
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 250.")]
        public string enSubIndustryName
        {
            set
            {
            	if ( _entityData.enSubIndustryName != value )
				{
					SendPropertyChanging();
					_entityData.enSubIndustryName = value;
					SendPropertyChanged("enSubIndustryName");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.enSubIndustryName;
            }
        }

        public int IndustryId
        {
            set
            {
            	if ( _entityData.IndustryId != value )
				{
					SendPropertyChanging();
					_entityData.IndustryId = value;
					// Keeps the cached Industry consistent with the key. If the held Industry has
					// another id, it is dropped by writing the data field directly, so no Industry
					// hooks fire. For example, with an Industry of id 4 held, setting IndustryId
					// to 9 leaves Industry null. Setting it to the held object's own id keeps the
					// object.
					if(_entityData.Industry != null && _entityData.Industry.IndustryId != value)
					{
						_entityData.Industry = null;
					}
					SendPropertyChanged("IndustryId");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.IndustryId;
            }
        }

        public DateTime? LastUpdated
        {
            set
            {
            	if ( _entityData.LastUpdated != value )
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.LastUpdated;
            }
        }

        public int? NoOFJobs
        {
            set
            {
            	if ( _entityData.NoOFJobs != value )
				{
					SendPropertyChanging();
					_entityData.NoOFJobs = value;
					SendPropertyChanged("NoOFJobs");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.NoOFJobs;
            }
        }

        public Industry Industry
        {
            set
            {
                // The casts make this a reference comparison, so any overloaded == on Industry is
                // bypassed. Assigning the same instance does nothing.
                if ((object)_entityData.Industry != (object)value)
                {
                    SendPropertyChanging();
                    _entityData.Industry = value;
                    SendPropertyChanged("Industry");
                    // A non-null Industry has its id copied through the IndustryId property. That
                    // path raises the IndustryId hooks and marks the state Changed only when the
                    // id differs. For example, IndustryId 3 and a new Industry with id 5 give
                    // IndustryId 5 and state Changed. Because the ids now match, the IndustryId
                    // setter keeps the object just set. Assigning null clears the object but keeps
                    // IndustryId, and this setter never changes the state itself.
                    if (value != null) {
                        IndustryId = value.IndustryId;
                    }
                    
                }
            }
            get
            {
                return _entityData.Industry;
            }
        }
		/// <summary>
		/// Holds the Related List
		/// </summary>
		public List<CVExperience> CVExperienceList
		{
			set
			{
                // Replaces the list reference. Null is allowed, because the data class getter
                // creates an empty list on the next read. The SubIndustryId cascade uses whichever
                // list is held at that time.
                _entityData.CVExperienceList = value;
			}
			get
			{
				return _entityData.CVExperienceList;
			}
		}
		/// <summary>
		/// Holds the Related List
		/// </summary>
		public List<CVRequiredIndustry> CVRequiredIndustryList
		{
			set
			{
                _entityData.CVRequiredIndustryList = value;
			}
			get
			{
				return _entityData.CVRequiredIndustryList;
			}
		}
		/// <summary>
		/// Holds the Related List
		/// </summary>
		public List<JobIndustry> JobIndustryList
		{
			set
			{
                _entityData.JobIndustryList = value;
			}
			get
			{
				return _entityData.JobIndustryList;
			}
		}
		/// <summary>
		/// Holds the data as last accepted
		/// </summary>
		public SubIndustryEntityData OriginalData
		{
			get
			{
				// Returns the accepted snapshot object itself, so writing its public fields
				// changes what the change-tracking methods compare against.
				return _originalData;
			}
		}
		#endregion

        #region EntityData class
        public class SubIndustryEntityData : ICloneable
        {
            /// <summary>
            /// ctor
            /// </summary>
            public SubIndustryEntityData()
            {
            }

            #region Properties (v2) (7)

            /// <summary>
            /// part of the primary key or compound key
            /// </summary>
            public int SubIndustryId;

            public string arSubIndustryName;

            public DateTime? Created;

            public string enSubIndustryName;

            public int IndustryId;

            public DateTime? LastUpdated;

            public int? NoOFJobs;

            #endregion Properties

			#region OneToOne
			
			
			/// <summary>
			/// Plain cached reference with no loading of its own. It is null until the Industry
			/// setter or a Copy fills it.
			/// </summary>
			private Industry _industry;
			public Industry Industry
			{
				get
				{
					return _industry; 
				}
				set
				{
					_industry = value;
				}
			}
			
			#endregion


			#region OneToMany
			
			
			private List<CVExperience> _cVExperienceList;

			/// <summary>
			/// holds the list of assoc entities
			/// </summary>
			public List<CVExperience> CVExperienceList
			{
				get
				{
					// Created on first read, so the getter never returns null, even after null was
					// assigned.
					if (_cVExperienceList == null)
					{
						_cVExperienceList = new List<CVExperience>();
					}
					return _cVExperienceList;
				}
				set
				{
					_cVExperienceList = value;
				}
			}
			
			
			private List<CVRequiredIndustry> _cVRequiredIndustryList;

			/// <summary>
			/// holds the list of assoc entities
			/// </summary>
			public List<CVRequiredIndustry> CVRequiredIndustryList
			{
				get
				{
					if (_cVRequiredIndustryList == null)
					{
						_cVRequiredIndustryList = new List<CVRequiredIndustry>();
					}
					return _cVRequiredIndustryList;
				}
				set
				{
					_cVRequiredIndustryList = value;
				}
			}
			
			
			private List<JobIndustry> _jobIndustryList;

			/// <summary>
			/// holds the list of assoc entities
			/// </summary>
			public List<JobIndustry> JobIndustryList
			{
				get
				{
					if (_jobIndustryList == null)
					{
						_jobIndustryList = new List<JobIndustry>();
					}
					return _jobIndustryList;
				}
				set
				{
					_jobIndustryList = value;
				}
			}
			
			#endregion


			#region ICloneable Members

			/// <summary>
			/// Implementation of Clone used to copy Sanitized data class.
			/// Implemented here since the auto-gen class is ignorant of this entity.
			/// </summary>
			public SubIndustryEntityData Copy()
			{
				SubIndustryEntityData clone = new SubIndustryEntityData();
				clone.SubIndustryId = this.SubIndustryId;
				clone.arSubIndustryName = this.arSubIndustryName;
				clone.Created = this.Created;
				clone.enSubIndustryName = this.enSubIndustryName;
				clone.IndustryId = this.IndustryId;
				clone.LastUpdated = this.LastUpdated;
				clone.NoOFJobs = this.NoOFJobs;
				
				// The Industry reference is shared, not copied. AcceptChanges therefore stores the
				// object current at that moment, and CancelChanges puts that same object back
				// together with the accepted IndustryId.
				clone.Industry = this.Industry;
				
				// The lists are shared by reference between both snapshots. Adding or removing
				// children shows in both and is not reverted by CancelChanges. Reading the getters
				// here also creates empty lists on the source.
				clone.CVExperienceList = this.CVExperienceList;
				clone.CVRequiredIndustryList = this.CVRequiredIndustryList;
				clone.JobIndustryList = this.JobIndustryList;
				return clone;
			}

			public object Clone()
			{
				return this.Copy();
			}

			#endregion


		    public override string ToString()
		    {
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<SubIndustryId>{0}</SubIndustryId>{1}", this.SubIndustryId.ToString(), System.Environment.NewLine);
				if ( this.arSubIndustryName != null)
				sb.AppendFormat("<arSubIndustryName>{0}</arSubIndustryName>{1}", this.arSubIndustryName.ToString(), System.Environment.NewLine);
				// The nullable fields are always written, because a null Nullable prints as empty
				// text. For example, a null Created gives "<Created></Created>". Dates use the
				// current culture's default format, while null strings are skipped entirely.
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if ( this.enSubIndustryName != null)
				sb.AppendFormat("<enSubIndustryName>{0}</enSubIndustryName>{1}", this.enSubIndustryName.ToString(), System.Environment.NewLine);
				sb.AppendFormat("<IndustryId>{0}</IndustryId>{1}", this.IndustryId.ToString(), System.Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
				sb.AppendFormat("<NoOFJobs>{0}</NoOFJobs>{1}", this.NoOFJobs.ToString(), System.Environment.NewLine);
				return sb.ToString();
            }


        }
		#endregion

        #region Copy, Clone, and Acceptance
    	public SubIndustry Copy()
        {
            SubIndustry clone = new SubIndustry();
            // Scalars in both snapshots are independent copies, but the Industry object and the
            // child lists stay shared with this instance. State, event suspension flag and tag are
            // copied as they are.
            clone._entityData = this._entityData.Copy();
            clone._originalData = this._originalData.Copy();
            clone._entityState = this._entityState;
            clone._suspendEntityEvents = this._suspendEntityEvents;
            clone._tag = this._tag;
            return clone;
            
        }
        #region ICloneable Members

        /// <summary>
        /// auto generated
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }
        #endregion

        public override void AcceptChanges()
        {
            // Copying instead of assigning keeps the snapshots as separate objects, so later
            // setters change only the working one and differences stay detectable.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Original;
        }
        public override void CancelChanges()
        {
        	// Reverts the seven scalars and the Industry reference without calling setters, so no
        	// change hooks are raised for what was reverted.
        	this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Original;	
        }
        
        #endregion
        #region Change Tracking

        public override bool HasDataChanged()
        {
            bool dataChanged = false;
            // Stops comparing after the first differing field. Nullable dates and NoOFJobs use
            // lifted comparison, and strings are compared by value.
            dataChanged = dataChanged || (this._entityData.SubIndustryId != this._originalData.SubIndustryId);
            dataChanged = dataChanged || (this._entityData.arSubIndustryName != this._originalData.arSubIndustryName);
            dataChanged = dataChanged || (this._entityData.Created != this._originalData.Created);
            dataChanged = dataChanged || (this._entityData.enSubIndustryName != this._originalData.enSubIndustryName);
            dataChanged = dataChanged || (this._entityData.IndustryId != this._originalData.IndustryId);
            dataChanged = dataChanged || (this._entityData.LastUpdated != this._originalData.LastUpdated);
            dataChanged = dataChanged || (this._entityData.NoOFJobs != this._originalData.NoOFJobs);
            return dataChanged;
        }

		public override Collection<string> ChangedProperties()
		{
			// Collects every differing field in declaration order. For example, after
			// AcceptChanges, setting NoOFJobs from null to 12 and LastUpdated to a new date gives
			// "LastUpdated", "NoOFJobs".
			Collection<string> properties = new Collection<string>();
			if ( this._entityData.SubIndustryId != this._originalData.SubIndustryId )
				properties.Add("SubIndustryId");
			if ( this._entityData.arSubIndustryName != this._originalData.arSubIndustryName )
				properties.Add("arSubIndustryName");
			if ( this._entityData.Created != this._originalData.Created )
				properties.Add("Created");
			if ( this._entityData.enSubIndustryName != this._originalData.enSubIndustryName )
				properties.Add("enSubIndustryName");
			if ( this._entityData.IndustryId != this._originalData.IndustryId )
				properties.Add("IndustryId");
			if ( this._entityData.LastUpdated != this._originalData.LastUpdated )
				properties.Add("LastUpdated");
			if ( this._entityData.NoOFJobs != this._originalData.NoOFJobs )
				properties.Add("NoOFJobs");
			return properties;
		}
        #endregion

        #region Equals
        public bool Equals(SubIndustry obj)
        {
            // An overload, not an override of Object.Equals. It compares only the seven scalar
            // values, ignoring Industry and the lists, and throws NullReferenceException when obj
            // is null.
            if (obj.SubIndustryId != this.SubIndustryId) return false;
        	if (obj.arSubIndustryName != this.arSubIndustryName) return false;
        	if (obj.Created != this.Created) return false;
        	if (obj.enSubIndustryName != this.enSubIndustryName) return false;
        	if (obj.IndustryId != this.IndustryId) return false;
        	if (obj.LastUpdated != this.LastUpdated) return false;
        	if (obj.NoOFJobs != this.NoOFJobs) return false;
            return true;

        }

        public bool EqualOriginal(SubIndustry obj)
        {
            // Compares obj's current values with this instance's accepted snapshot rather than its
            // working values.
            if (obj.SubIndustryId != this._originalData.SubIndustryId) return false;
        	if (obj.arSubIndustryName != this._originalData.arSubIndustryName) return false;
        	if (obj.Created != this._originalData.Created) return false;
        	if (obj.enSubIndustryName != this._originalData.enSubIndustryName) return false;
        	if (obj.IndustryId != this._originalData.IndustryId) return false;
        	if (obj.LastUpdated != this._originalData.LastUpdated) return false;
        	if (obj.NoOFJobs != this._originalData.NoOFJobs) return false;
            return true;

        }
        #endregion

		public override string ToString()
		{
            return this._entityData.ToString();
		}

    }
}
