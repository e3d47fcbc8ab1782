/*
 * Holds one skill row as an editable entity with two CVSkillEntityData snapshots: the current
 * values that the properties read and write, and an original baseline. Each scalar setter acts
 * only when the value really differs. It calls SendPropertyChanging before the write and
 * SendPropertyChanged with the property name after it, and moves the inherited state from Original
 * to Changed. HasDataChanged, ChangedProperties and EqualOriginal compare current values with the
 * baseline. AcceptChanges makes the current values the new baseline, and CancelChanges copies the
 * baseline back. The two reference properties and their key properties keep each other in step, so
 * a key change drops a reference that no longer matches.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace CVBuilder.Entities

{
    public class CVSkill : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every property getter and setter goes through this object, and
        /// CancelChanges replaces it with a copy of the baseline.
        /// </summary>
        private CVSkillEntityData _entityData;
        /// <summary>
        /// Baseline for change detection; it keeps defaults (0 and nulls) until AcceptChanges
        /// copies the current data into it.
        /// </summary>
        private CVSkillEntityData _originalData;
        public CVSkill() 
        {
            _entityData = new CVSkillEntityData();
            _originalData = new CVSkillEntityData();
        }
        

        /// <summary>
        /// Fills only the current data, so the baseline keeps its defaults; for example skillId 12
        /// makes HasDataChanged true until AcceptChanges runs. No setter runs here, so no
        /// notifications are sent and the state is not touched.
        /// </summary>
        public CVSkill(
              int skillId
            , DateTime? created
            , int cVId
            , DateTime? lastUpdated
            , int? skillLevelId
            , string skillName
            )
        {
            _entityData = new CVSkillEntityData();
            _originalData = new CVSkillEntityData();
            _entityData.SkillId = skillId;
            _entityData.Created = created;
            _entityData.CVId = cVId;
            _entityData.LastUpdated = lastUpdated;
            _entityData.SkillLevelId = skillLevelId;
            _entityData.SkillName = skillName;
        }
        
        /// <summary>
        /// Create Entity and set required properties (Convenient Method)
        /// </summary>
        public static CVSkill CreateCVSkill(
              int skillId
            , DateTime? created
            , int cVId
            , DateTime? lastUpdated
            , int? skillLevelId
            , string skillName
            )
        {
            // Writes the fields directly rather than through the properties, so creation sends no
            // notifications and leaves the state alone; the result matches the six-argument
            // constructor.
            CVSkill entity = new CVSkill();
            entity._entityData.SkillId = skillId;
            entity._entityData.Created = created;
            entity._entityData.CVId = cVId;
            entity._entityData.LastUpdated = lastUpdated;
            entity._entityData.SkillLevelId = skillLevelId;
            entity._entityData.SkillName = skillName;

            return entity;
        }


        public int SkillId
        {
            get { return _entityData.SkillId; }
            set
            {
            	// Skipping equal values keeps a reassignment of the same key from notifying or
            	// marking the entity as Changed.
            	if (_entityData.SkillId != value)
            	{
                    SendPropertyChanging();
                    _entityData.SkillId = value;
                    SendPropertyChanged("SkillId");
                    // Only Original becomes Changed; any other state is kept as it is, here and in
                    // every other setter.
                    if (_entityState == EntityState.Original)
                        _entityState = EntityState.Changed;
                }
            }
        }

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

        public int CVId
        {
            get { return _entityData.CVId; }
            set
            {
            	if (_entityData.CVId != value)
            	{
                    SendPropertyChanging();
                    _entityData.CVId = value;
                    // Keeps the navigation reference consistent with the key: with a CV whose CVId
                    // is 5 attached, setting CVId to 7 drops the reference. The clear happens
                    // before SendPropertyChanged, and no separate notification is sent for
                    // CurriculumVitae.
                    if (_entityData.CurriculumVitae != null && _entityData.CurriculumVitae.CVId != value)
                        _entityData.CurriculumVitae = null;
                    SendPropertyChanged("CVId");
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

        public int? SkillLevelId
        {
            get { return _entityData.SkillLevelId; }
            set
            {
            	if (_entityData.SkillLevelId != value)
            	{
                    SendPropertyChanging();
                    _entityData.SkillLevelId = value;
                    // Same rule for the level: a new key that differs from the attached level's
                    // SkillLevelId clears the SkillLevel reference, and this includes null.
                    if (_entityData.SkillLevel != null && _entityData.SkillLevel.SkillLevelId != value)
                        _entityData.SkillLevel = null;
                    SendPropertyChanged("SkillLevelId");
                    if (_entityState == EntityState.Original)
                        _entityState = EntityState.Changed;
                }
            }
        }

		/// <summary>
		/// The Enterprise Library attribute allows 0 to 250 characters inclusive. It is checked
		/// only when a validator runs over the entity, not by this setter.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public string SkillName
        {
            get { return _entityData.SkillName; }
            set
            {
            	if (_entityData.SkillName != value)
            	{
                    SendPropertyChanging();
                    _entityData.SkillName = value;
                    SendPropertyChanged("SkillName");
                    if (_entityState == EntityState.Original)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public CVBuilder.Entities.CurriculumVitae CurriculumVitae
        {
            get { return _entityData.CurriculumVitae; }
            set
            {
            	// Assigning null only clears the reference and CVId keeps its value. A non-null
            	// value also sets CVId, which sends a second notification pair for CVId only when
            	// the key differs.
            	if (_entityData.CurriculumVitae != value) 
            	{
                    SendPropertyChanging();
                    _entityData.CurriculumVitae = value;
                    SendPropertyChanged("CurriculumVitae");
                    // The reference is stored before CVId is copied; the CVId setter clears only
                    // a reference whose key differs, so the CV assigned here stays.
                    if (value != null)
                        this.CVId = value.CVId;
                }
            }
        }

        public CVBuilder.Entities.SkillLevel SkillLevel
        {
            get { return _entityData.SkillLevel; }
            set
            {
            	// Setting a level whose SkillLevelId is 3 also sets SkillLevelId to 3, notifying
            	// for it only if the key was different.
            	if (_entityData.SkillLevel != value) 
            	{
                    SendPropertyChanging();
                    _entityData.SkillLevel = value;
                    SendPropertyChanged("SkillLevel");
                    // Same order as CurriculumVitae: the SkillLevelId setter keeps the reference
                    // just stored; null leaves the key unchanged.
                    if (value != null)
                        this.SkillLevelId = value.SkillLevelId;
                }
            }
        }
        
		/// <summary>
		/// Returns the baseline object itself, not a copy, so writes to its fields change what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public CVSkillEntityData OriginalData 
		{
			get{ return _originalData; }
		}

        /// <summary>
        /// Builds new data objects for both snapshots, so scalar edits on the copy do not reach
        /// this entity. The CurriculumVitae and SkillLevel objects are shared by both entities. The
        /// state, the event-suspension flag and the tag come across unchanged.
        /// </summary>
        public CVSkill Copy()
        {
			CVSkill copy = new CVSkill();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
            return copy;
        }
        /// <summary>
        /// ICloneable form of Copy; the caller must cast the result back to CVSkill.
        /// </summary>
        public object Clone()
        {
            return Copy();
        }
        
        /// <summary>
        /// Takes the current data as the original data
        /// </summary>
        public override void AcceptChanges()
        {
            // Taking a copy keeps the baseline independent of later edits; sharing _entityData
            // would let every setter change the baseline too.
            _originalData = this._entityData.Copy();
            this._entityState = EntityState.Original; 
        }
        
        /// <summary>
        /// Used by client applications to revert back to the most recent data
        /// </summary>
        public override void CancelChanges()
        {
            // Restores values and navigation references from a copy of the baseline, so later
            // edits cannot alter the baseline. No property notifications are sent for the reverted
            // values.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Original;
        }

        public override bool HasDataChanged()
        {
        	// Compares scalars only, not the CurriculumVitae and SkillLevel references; the ||
        	// chain stops checking at the first difference.
        	bool changed = false;
            changed = changed || _entityData.SkillId != _originalData.SkillId;
			changed = changed || _entityData.Created != _originalData.Created;
			changed = changed || _entityData.CVId != _originalData.CVId;
			changed = changed || _entityData.LastUpdated != _originalData.LastUpdated;
			changed = changed || _entityData.SkillLevelId != _originalData.SkillLevelId;
			changed = changed || _entityData.SkillName != _originalData.SkillName;
            return changed;
        }
        
        public override Collection<string> ChangedProperties()
        {
        	// Names come out in declaration order; an unchanged entity gives an empty collection,
        	// never null.
        	Collection<string> properties = new Collection<string>();
            if (_entityData.SkillId != _originalData.SkillId)
            	properties.Add("SkillId");
			if (_entityData.Created != _originalData.Created)
            	properties.Add("Created");
			if (_entityData.CVId != _originalData.CVId)
            	properties.Add("CVId");
			if (_entityData.LastUpdated != _originalData.LastUpdated)
            	properties.Add("LastUpdated");
			if (_entityData.SkillLevelId != _originalData.SkillLevelId)
            	properties.Add("SkillLevelId");
			if (_entityData.SkillName != _originalData.SkillName)
            	properties.Add("SkillName");
            return properties;
        }

        /// <summary>
        /// This is an overload, not an override of object.Equals, so it applies only when the
        /// argument's static type is CVSkill. A null argument throws NullReferenceException at the
        /// first property read, and references are not compared.
        /// </summary>
        public bool Equals(CVSkill obj)
        {
            if(obj.SkillId != this.SkillId)
            	return false;
            if(obj.Created != this.Created)
            	return false;
            if(obj.CVId != this.CVId)
            	return false;
            if(obj.LastUpdated != this.LastUpdated)
            	return false;
            if(obj.SkillLevelId != this.SkillLevelId)
            	return false;
            if(obj.SkillName != this.SkillName)
            	return false;
            return true;
        }
        
        /// <summary>
        /// Compares entity to the original data
        /// </summary>
        /// <param name="obj">CVSkill Entity to evaluate</param>
        /// <returns>true or false</returns>
        public bool EqualOriginal(CVSkill obj)
        {
            // Compares obj's current values to this entity's baseline, so x.EqualOriginal(x) is
            // false after x.SkillName changes and before AcceptChanges.
            if(obj.SkillId != this._originalData.SkillId)
            	return false;
            if(obj.Created != this._originalData.Created)
            	return false;
            if(obj.CVId != this._originalData.CVId)
            	return false;
            if(obj.LastUpdated != this._originalData.LastUpdated)
            	return false;
            if(obj.SkillLevelId != this._originalData.SkillLevelId)
            	return false;
            if(obj.SkillName != this._originalData.SkillName)
            	return false;
            return true;
        }

        /// <summary>
        /// Returns the state of the entity in the form of an xml string
        /// </summary>
        /// <returns>An xml representation of the entity</returns>
        public override string ToString()
        {
            // Delegates to the data object, so the text shows current values, not the baseline.
            return this._entityData.ToString();
        }

		/// <summary>
		/// Field holder for one snapshot; the fields are public so the entity and Copy write them
		/// directly without notifications.
		/// </summary>
		public class CVSkillEntityData : ICloneable
		{
		public int SkillId;
		public DateTime? Created;
		public int CVId;
		public DateTime? LastUpdated;
		public int? SkillLevelId;
		public string SkillName;
		
		
        private CVBuilder.Entities.CurriculumVitae _curriculumVitae;
		public CVBuilder.Entities.CurriculumVitae CurriculumVitae
		{
			get { 
                return _curriculumVitae; }
			set { _curriculumVitae = value; }
		}
        
        private CVBuilder.Entities.SkillLevel _skillLevel;
		public CVBuilder.Entities.SkillLevel SkillLevel
		{
			get { 
                return _skillLevel; }
			set { _skillLevel = value; }
		}

        /// <summary>
        /// Scalars are copied by value and the SkillName string is immutable, but both copies hold
        /// the same two navigation objects.
        /// </summary>
        public CVSkillEntityData Copy()
		{
            CVSkillEntityData data = new CVSkillEntityData();
			data.SkillId = this.SkillId;
			data.Created = this.Created;
			data.CVId = this.CVId;
			data.LastUpdated = this.LastUpdated;
			data.SkillLevelId = this.SkillLevelId;
			data.SkillName = this.SkillName;
			data.CurriculumVitae = this.CurriculumVitae;
			data.SkillLevel = this.SkillLevel;
			return data;
		}
		
        public object Clone()
		{
			return this.Copy();
		}


		/// <summary>
		/// Writes one element per line with no enclosing root. A null Created, LastUpdated or
		/// SkillLevelId gives an empty element because Nullable ToString returns an empty string,
		/// while a null SkillName leaves its element out. Dates use the current culture's format.
		/// </summary>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
		sb.AppendFormat("<SkillId>{0}</SkillId>{1}", this.SkillId.ToString(),Environment.NewLine);
		sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(),Environment.NewLine);
		sb.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(),Environment.NewLine);
		sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(),Environment.NewLine);
		sb.AppendFormat("<SkillLevelId>{0}</SkillLevelId>{1}", this.SkillLevelId.ToString(),Environment.NewLine);
	    if(this.SkillName != null)
	    {
		sb.AppendFormat("<SkillName>{0}</SkillName>{1}", this.SkillName.ToString(),Environment.NewLine);
	    }

            return sb.ToString();
		}
		
		
		}
	}
}
