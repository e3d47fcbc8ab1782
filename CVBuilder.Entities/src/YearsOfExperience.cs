/*
 * Holds one years-of-experience row as an editable entity, with a current snapshot and an original
 * baseline plus lists of related CurriculumVitae and Job objects. Scalar setters act only on real
 * changes, send changing and changed notifications, and move the inherited state from Original to
 * Changed. Changing the key also writes it into every item of both lists. AcceptChanges and
 * CancelChanges move data between the two snapshots, and HasDataChanged, ChangedProperties and
 * EqualOriginal compare against the baseline. The lists are shared by snapshots and copies and are
 * left out of change tracking.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace CVBuilder.Entities

{
    public class YearsOfExperience : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values read and written by every property; CancelChanges replaces it with a copy
        /// of the baseline.
        /// </summary>
        private YearsOfExperienceEntityData _entityData;
        /// <summary>
        /// Baseline that starts at defaults (0 and nulls); only AcceptChanges refreshes it.
        /// </summary>
        private YearsOfExperienceEntityData _originalData;
        public YearsOfExperience() 
        {
            _entityData = new YearsOfExperienceEntityData();
            _originalData = new YearsOfExperienceEntityData();
        }
        

        /// <summary>
        /// Sets only the current snapshot, so the baseline keeps defaults and HasDataChanged is
        /// true for any non-default argument until AcceptChanges. The related lists start empty
        /// when first read.
        /// </summary>
        public YearsOfExperience(
              int yearsOfExperinceId
            , string arYearsCount
            , DateTime? created
            , string enYearsCount
            , DateTime? lastUpdated
            )
        {
            _entityData = new YearsOfExperienceEntityData();
            _originalData = new YearsOfExperienceEntityData();
            _entityData.YearsOfExperinceId = yearsOfExperinceId;
            _entityData.arYearsCount = arYearsCount;
            _entityData.Created = created;
            _entityData.enYearsCount = enYearsCount;
            _entityData.LastUpdated = lastUpdated;
        }
        
        /// <summary>
        /// Create Entity and set required properties (Convenient Method)
        /// </summary>
        public static YearsOfExperience CreateYearsOfExperience(
              int yearsOfExperinceId
            , string arYearsCount
            , DateTime? created
            , string enYearsCount
            , DateTime? lastUpdated
            )
        {
            // Same result as the five-argument constructor, written field by field so that no
            // notifications are sent and the state is left alone.
            YearsOfExperience entity = new YearsOfExperience();
            entity._entityData.YearsOfExperinceId = yearsOfExperinceId;
            entity._entityData.arYearsCount = arYearsCount;
            entity._entityData.Created = created;
            entity._entityData.enYearsCount = enYearsCount;
            entity._entityData.LastUpdated = lastUpdated;

            return entity;
        }


        public int YearsOfExperinceId
        {
            get { return _entityData.YearsOfExperinceId; }
            set
            {
            	if (_entityData.YearsOfExperinceId != value)
            	{
                    SendPropertyChanging();
                    _entityData.YearsOfExperinceId = value;
                    // Cascades the new key to the children: if the key changes from 4 to 9, each
                    // CurriculumVitae gets YearsOfExperinceId 9 and each Job gets
                    // YearsOfExperienceId 9 through their own setters. The list getter creates an
                    // empty list when none exists, so the loops never see a null list.
                    foreach (var item in _entityData.CurriculumVitaeList)
                    {
                       item.YearsOfExperinceId = _entityData.YearsOfExperinceId;
                    }
            
                    foreach (var item in _entityData.JobList)
                    {
                       item.YearsOfExperienceId = _entityData.YearsOfExperinceId;
                    }

                    // The changed notification for the key is sent only after all children have
                    // been updated.
                    SendPropertyChanged("YearsOfExperinceId");
                    // Only Original becomes Changed; other states stay as they are, here and in
                    // the other setters.
                    if (_entityState == EntityState.Original)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public string arYearsCount
        {
            get { return _entityData.arYearsCount; }
            set
            {
            	// Plain string comparison, so null and an empty string count as different values
            	// and switching between them marks a change.
            	if (_entityData.arYearsCount != value)
            	{
                    SendPropertyChanging();
                    _entityData.arYearsCount = value;
                    SendPropertyChanged("arYearsCount");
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

        public string enYearsCount
        {
            get { return _entityData.enYearsCount; }
            set
            {
            	if (_entityData.enYearsCount != value)
            	{
                    SendPropertyChanging();
                    _entityData.enYearsCount = value;
                    SendPropertyChanged("enYearsCount");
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
        
		/// <summary>
		/// Replacing the list sends no notification, leaves the state alone and does not affect
		/// HasDataChanged. Items in the new list are not given the current key.
		/// </summary>
		public List<CVBuilder.Entities.CurriculumVitae> CurriculumVitaeList
		{
			get { return _entityData.CurriculumVitaeList; }
			set { _entityData.CurriculumVitaeList = value; }
		}

		/// <summary>
		/// Same as CurriculumVitaeList: after null is assigned, the next read creates a new empty
		/// list.
		/// </summary>
		public List<CVBuilder.Entities.Job> JobList
		{
			get { return _entityData.JobList; }
			set { _entityData.JobList = value; }
		}
        
		/// <summary>
		/// Returns the live baseline object, so changes to its fields change what the comparison
		/// methods see.
		/// </summary>
		public YearsOfExperienceEntityData OriginalData 
		{
			get{ return _originalData; }
		}

        /// <summary>
        /// Creates new snapshot objects for both data sets, but their lists are the same instances
        /// as this entity's. Adding a Job through the copy also shows up in this entity.
        /// </summary>
        public YearsOfExperience Copy()
        {
			YearsOfExperience copy = new YearsOfExperience();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
            return copy;
        }
        /// <summary>
        /// ICloneable form of Copy; the result needs a cast back to YearsOfExperience.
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
            // The copy keeps the baseline independent of later scalar edits, but its lists are the
            // same instances as the current data's.
            _originalData = this._entityData.Copy();
            this._entityState = EntityState.Original; 
        }
        
        /// <summary>
        /// Used by client applications to revert back to the most recent data
        /// </summary>
        public override void CancelChanges()
        {
            // Scalars revert, but the lists come back as the instances held at the last
            // AcceptChanges, so items added or removed since then stay. Children whose key was
            // cascaded are not reset, and no notifications are sent.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Original;
        }

        public override bool HasDataChanged()
        {
        	// Compares the five scalar fields only; list contents and list replacement never count
        	// as a change.
        	bool changed = false;
            changed = changed || _entityData.YearsOfExperinceId != _originalData.YearsOfExperinceId;
			changed = changed || _entityData.arYearsCount != _originalData.arYearsCount;
			changed = changed || _entityData.Created != _originalData.Created;
			changed = changed || _entityData.enYearsCount != _originalData.enYearsCount;
			changed = changed || _entityData.LastUpdated != _originalData.LastUpdated;
            return changed;
        }
        
        public override Collection<string> ChangedProperties()
        {
        	// Names come in declaration order; the collection is empty but not null when nothing
        	// changed.
        	Collection<string> properties = new Collection<string>();
            if (_entityData.YearsOfExperinceId != _originalData.YearsOfExperinceId)
            	properties.Add("YearsOfExperinceId");
			if (_entityData.arYearsCount != _originalData.arYearsCount)
            	properties.Add("arYearsCount");
			if (_entityData.Created != _originalData.Created)
            	properties.Add("Created");
			if (_entityData.enYearsCount != _originalData.enYearsCount)
            	properties.Add("enYearsCount");
			if (_entityData.LastUpdated != _originalData.LastUpdated)
            	properties.Add("LastUpdated");
            return properties;
        }

        /// <summary>
        /// This is an overload, not an override of object.Equals. A null argument throws
        /// NullReferenceException, and the related lists are ignored.
        /// </summary>
        public bool Equals(YearsOfExperience obj)
        {
            if(obj.YearsOfExperinceId != this.YearsOfExperinceId)
            	return false;
            if(obj.arYearsCount != this.arYearsCount)
            	return false;
            if(obj.Created != this.Created)
            	return false;
            if(obj.enYearsCount != this.enYearsCount)
            	return false;
            if(obj.LastUpdated != this.LastUpdated)
            	return false;
            return true;
        }
        
        /// <summary>
        /// Compares entity to the original data
        /// </summary>
        /// <param name="obj">YearsOfExperience Entity to evaluate</param>
        /// <returns>true or false</returns>
        public bool EqualOriginal(YearsOfExperience obj)
        {
            // Checks obj's current values against this entity's baseline, so an entity whose key
            // went from 4 to 9 is not equal to its own original.
            if(obj.YearsOfExperinceId != this._originalData.YearsOfExperinceId)
            	return false;
            if(obj.arYearsCount != this._originalData.arYearsCount)
            	return false;
            if(obj.Created != this._originalData.Created)
            	return false;
            if(obj.enYearsCount != this._originalData.enYearsCount)
            	return false;
            if(obj.LastUpdated != this._originalData.LastUpdated)
            	return false;
            return true;
        }

        /// <summary>
        /// Returns the state of the entity in the form of an xml string
        /// </summary>
        /// <returns>An xml representation of the entity</returns>
        public override string ToString()
        {
            // Shows the current snapshot only; the related lists do not appear.
            return this._entityData.ToString();
        }

		/// <summary>
		/// Public scalar fields let the entity and Copy write values without notifications; the
		/// list properties create their lists on first read.
		/// </summary>
		public class YearsOfExperienceEntityData : ICloneable
		{
		public int YearsOfExperinceId;
		public string arYearsCount;
		public DateTime? Created;
		public string enYearsCount;
		public DateTime? LastUpdated;
		
		
        private List<CVBuilder.Entities.CurriculumVitae> _curriculumVitaeList;
		public List<CVBuilder.Entities.CurriculumVitae> CurriculumVitaeList
		{
			get { 
                // Lazy creation means this getter never returns null, even after null was assigned
                // through the setter.
                if (_curriculumVitaeList == null)
                    _curriculumVitaeList = new List<CVBuilder.Entities.CurriculumVitae>();
                return _curriculumVitaeList; }
			set { _curriculumVitaeList = value; }
		}
        
        private List<CVBuilder.Entities.Job> _jobList;
		public List<CVBuilder.Entities.Job> JobList
		{
			get { 
                if (_jobList == null)
                    _jobList = new List<CVBuilder.Entities.Job>();
                return _jobList; }
			set { _jobList = value; }
		}

        public YearsOfExperienceEntityData Copy()
		{
            YearsOfExperienceEntityData data = new YearsOfExperienceEntityData();
			data.YearsOfExperinceId = this.YearsOfExperinceId;
			data.arYearsCount = this.arYearsCount;
			data.Created = this.Created;
			data.enYearsCount = this.enYearsCount;
			data.LastUpdated = this.LastUpdated;
			// Reads through the getter, which creates this snapshot's list if it is missing.
			// Source and copy therefore always end up holding one and the same list instance.
			data.CurriculumVitaeList = CurriculumVitaeList;
			data.JobList = JobList;
			return data;
		}
		
        public object Clone()
		{
			return this.Copy();
		}


		/// <summary>
		/// Writes one element per line with no root element. A null arYearsCount or enYearsCount is
		/// left out, while a null date gives an empty element because Nullable ToString returns an
		/// empty string.
		/// </summary>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
		sb.AppendFormat("<YearsOfExperinceId>{0}</YearsOfExperinceId>{1}", this.YearsOfExperinceId.ToString(),Environment.NewLine);
	    if(this.arYearsCount != null)
	    {
		sb.AppendFormat("<arYearsCount>{0}</arYearsCount>{1}", this.arYearsCount.ToString(),Environment.NewLine);
	    }
		sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(),Environment.NewLine);
	    if(this.enYearsCount != null)
	    {
		sb.AppendFormat("<enYearsCount>{0}</enYearsCount>{1}", this.enYearsCount.ToString(),Environment.NewLine);
	    }
		sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(),Environment.NewLine);

            return sb.ToString();
		}
		
		
		}
	}
}
