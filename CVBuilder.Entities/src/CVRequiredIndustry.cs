/*
 * Holds one link between a CV key and a sub-industry key, with nullable created and last-updated
 * times, kept as two snapshots: live values and an original copy. Setters write the live snapshot
 * only on a real change, wrap each write in change notifications, drop a cached parent when its
 * key changes and move the state from Original to Changed. AcceptChanges and CancelChanges copy
 * one snapshot over the other, while HasDataChanged, ChangedProperties and EqualOriginal compare
 * the two. The parent properties keep the cached CurriculumVitae and SubIndustry references in
 * step with the key fields.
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
    /// This object represents the properties and methods of a CVRequiredIndustry.
    /// </summary>
    [CacheablePropertyAttribute(CacheablePropertyTypeEnum.All, DesignProvider.CacheManagerSetting)]
    public class CVRequiredIndustry: EntityBase, System.ICloneable
    {
		/// <summary>
		/// Live values that every getter and setter reads and writes; CancelChanges and Copy
		/// replace it as a whole.
		/// </summary>
		private CVRequiredIndustryEntityData _entityData;
		/// <summary>
		/// Snapshot that the change-tracking methods and EqualOriginal compare against; here it is
		/// only ever replaced, never edited field by field.
		/// </summary>
		private CVRequiredIndustryEntityData _originalData;

        #region CVRequiredIndustry Constructors
        /// <summary>
        /// Both snapshots start with zero keys, null dates and no cached parents.
        /// </summary>
        public CVRequiredIndustry()
        {
			_entityData = new CVRequiredIndustryEntityData();
			_originalData = new CVRequiredIndustryEntityData();
        }
        
		/// <summary>
		/// Fills only the live snapshot, so the original keeps its defaults: with cVId 4,
		/// HasDataChanged reports true until AcceptChanges runs. Fields are written directly, so no
		/// change events fire and the entity state is not touched.
		/// </summary>
		public CVRequiredIndustry(int cVId, int subIndustryId, DateTime? created, DateTime? lastUpdated)
        {
			_entityData = new CVRequiredIndustryEntityData();
			_originalData = new CVRequiredIndustryEntityData();
			
			_entityData.CVId = cVId;
			_entityData.SubIndustryId = subIndustryId;
			_entityData.Created = created;
			_entityData.LastUpdated = lastUpdated;
		}
		#endregion
		
		#region Virtual CVRequiredIndustry Create Method
		/// <summary>
		/// Gives the same values as the four-argument constructor by writing the live fields after
		/// the parameterless one, so it also raises no events and leaves the state unchanged.
		/// </summary>
		public static CVRequiredIndustry CreateCVRequiredIndustry(int cVId, int subIndustryId, DateTime? created, DateTime? lastUpdated)
		{
			CVRequiredIndustry newCVRequiredIndustry = new CVRequiredIndustry();

			newCVRequiredIndustry._entityData.CVId = cVId;
			newCVRequiredIndustry._entityData.SubIndustryId = subIndustryId;
			newCVRequiredIndustry._entityData.Created = created;
			newCVRequiredIndustry._entityData.LastUpdated = lastUpdated;

            return newCVRequiredIndustry;
		}
        #endregion
        
		#region Public Properties
		
        /// <summary>
        /// A real change raises the changing notice, stores the key, drops any cached
        /// CurriculumVitae whatever that parent's own key is, then raises the changed notice.
        /// Example: CVId 3 set to 7 clears the parent even if its CVId is 7. Assigning the current
        /// value does nothing.
        /// </summary>
        [NotNullValidator(MessageTemplate = "CVId may not be null.")]
        public int CVId
        {
            get { return _entityData.CVId; }
            set
            {
                if (_entityData.CVId != value)
                {
                    SendPropertyChanging();
                    _entityData.CVId = value;
					if (_entityData.CurriculumVitae != null)
						_entityData.CurriculumVitae = null;
                    SendPropertyChanged("CVId");
                    
					// Only Original moves to Changed; any other state is left as it is.
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same steps as CVId, dropping any cached SubIndustry on a real key change.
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
					if (_entityData.SubIndustry != null)
						_entityData.SubIndustry = null;
                    SendPropertyChanged("SubIndustryId");
                    
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Nullable comparison: null against null is no change, null against a value is a change.
        /// No cached parent depends on this field.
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
		/// The parent setter does not touch the entity state itself; the state moves only through
		/// CVId, and only when the parent's key differs from the current one.
		/// </summary>
		public CurriculumVitae CurriculumVitae
        {
            get { return _entityData.CurriculumVitae; }
            set
            {
                if (_entityData.CurriculumVitae != value)
                {
                    SendPropertyChanging();
                    _entityData.CurriculumVitae = value;
                    SendPropertyChanged("CurriculumVitae");
                    
                    // Copies the parent's key into CVId. That setter clears the cached parent when
                    // the key differs, so the reference is stored again afterwards. Setting
                    // null keeps CVId as it is.
                    if (value != null)
                    {
                        this.CVId = value.CVId;
                        _entityData.CurriculumVitae = value;
                    }
                }
            }
        }

        /// <summary>
        /// Notices for SubIndustry come first, then those for SubIndustryId if the key changes.
        /// </summary>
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
                    
                    // Same key sync as CurriculumVitae; the reference is stored again after a key
                    // change.
                    if (value != null)
                    {
                        this.SubIndustryId = value.SubIndustryId;
                        _entityData.SubIndustry = value;
                    }
                }
            }
        }
		#endregion
		
		#region CVRequiredIndustry Entity Properties
		/// <summary>
		/// Returns the snapshot object itself, so edits made through it change what the tracking
		/// methods compare against.
		/// </summary>
		public CVRequiredIndustryEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region CVRequiredIndustry Faux-Copy Methods
		/// <summary>
		/// The new entity gets its own copies of both snapshots, so later field edits on one do not
		/// reach the other, but the cached parent objects are shared. State, event suspension and
		/// tag are taken over from the base fields unchanged.
		/// </summary>
		public CVRequiredIndustry Copy()
		{
			CVRequiredIndustry child = new CVRequiredIndustry();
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
		
		#region CVRequiredIndustry Change and Error Tracking Methods
  		/// <summary>
  		/// Stores a copy so that later live edits do not alter the snapshot.
  		/// </summary>
  		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Original;
		}
		
		/// <summary>
		/// Restores from a copy, leaving the snapshot intact for a later cancel; no change
		/// notifications are raised, and cached parents revert to those held in the snapshot.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Original;
		}
		
		/// <summary>
		/// Compares only the four scalar fields, so a different parent reference with an equal key
		/// counts as no change. Every comparison runs, since |= does not short-circuit.
		/// </summary>
		public override Boolean HasDataChanged()
		{
			Boolean dataChanged = false;
			
			dataChanged |= (this._entityData.CVId != this._originalData.CVId);
			dataChanged |= (this._entityData.SubIndustryId != this._originalData.SubIndustryId);
			dataChanged |= (this._entityData.Created != this._originalData.Created);
			dataChanged |= (this._entityData.LastUpdated != this._originalData.LastUpdated);
						
			return dataChanged;
		}
		
		/// <summary>
		/// Names come in field order, and an unchanged entity yields an empty collection. Example:
		/// CVId changed and LastUpdated set from null gives CVId, LastUpdated.
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> changedProperties = new Collection<String>();
			
			if (this._entityData.CVId != this._originalData.CVId)
				changedProperties.Add("CVId");
			if (this._entityData.SubIndustryId != this._originalData.SubIndustryId)
				changedProperties.Add("SubIndustryId");
			if (this._entityData.Created != this._originalData.Created)
				changedProperties.Add("Created");
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			return changedProperties;
		}
		#endregion
		
		#region CVRequiredIndustry Equality Methods
		/// <summary>
		/// Returns true if entity objects values are equal.
		/// </summary>
		/// <param name="obj">Object on which this entity will be evaluated.</param>
		public Boolean Equals(CVRequiredIndustry obj)
		{
			// An overload for this type, not an override of object.Equals. obj must be non-null,
			// because its members are read directly. Parent references are not compared.
			if (obj.CVId != this.CVId)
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
		/// Matches the given entity's live values against this entity's original snapshot, which
		/// comes from construction, Copy or the last AcceptChanges.
		/// </summary>
		public Boolean EqualOriginal(CVRequiredIndustry obj)
		{
			if (obj.CVId != this._originalData.CVId)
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
		
		#region CVRequiredIndustry ToString Method
		/// <summary>
		/// Delegates to the live snapshot, so only current values appear.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}
		#endregion
		
		/// <summary>
		/// Plain value holder with no notifications or state of its own.
		/// </summary>
		public class CVRequiredIndustryEntityData : System.ICloneable
        {
			
			#region Public Properties
			
            public int CVId;

            public int SubIndustryId;

            public DateTime? Created;

            public DateTime? LastUpdated;
			
			#endregion
			
			#region Parent Properties
			private CurriculumVitae _curriculumVitae = null;
			public CurriculumVitae CurriculumVitae
			{
				get { return _curriculumVitae; }
                set { _curriculumVitae = value; }
			}

			private SubIndustry _subIndustry = null;
			public SubIndustry SubIndustry
			{
				get { return _subIndustry; }
                set { _subIndustry = value; }
			}
			#endregion
			
			#region CVRequiredIndustryEntityData Faux-Copy Methods
			/// <summary>
			/// Copies the scalar fields and assigns the same parent references, so two data objects
			/// can share one CurriculumVitae or SubIndustry.
			/// </summary>
			public CVRequiredIndustryEntityData Copy()
			{
				CVRequiredIndustryEntityData child = new CVRequiredIndustryEntityData();
				child.CVId = this.CVId;
				child.SubIndustryId = this.SubIndustryId;
				child.Created = this.Created;
				child.LastUpdated = this.LastUpdated;

                child.CurriculumVitae = this.CurriculumVitae;
                child.SubIndustry = this.SubIndustry;
				return child;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			#endregion

            #region CVRequiredIndustry ToString Method
            /// <summary>
            /// Writes one tag-wrapped line per scalar field. Example: CVId 5, SubIndustryId 12 and
            /// no dates give &lt;CVId&gt;5&lt;/CVId&gt;,
            /// &lt;SubIndustryId&gt;12&lt;/SubIndustryId&gt;, then empty Created and LastUpdated
            /// tags, each followed by a newline. Dates use the current culture's format.
            /// </summary>
            public override string ToString()
            {
                StringBuilder methodResult = new StringBuilder();
                methodResult.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<SubIndustryId>{0}</SubIndustryId>{1}", this.SubIndustryId.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                methodResult.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                return methodResult.ToString();
            }
            #endregion
            
        }
    }
}
