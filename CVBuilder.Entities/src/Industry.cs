/*
 * Maps one Industry table row to an object that records edits against a saved baseline. The values
 * sit in a nested data holder, and the entity keeps a live holder and a snapshot holder. Setters
 * update the live holder, raise notifications through the base class and turn a Loaded state into
 * Changed. Accepting or cancelling copies one holder over the other, and the change queries
 * compare them field by field. The SubIndustry children stored in the holder are given this
 * record's id whenever it changes, and the two name properties carry length rules for Enterprise
 * Library validation.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace CVBuilder.Entities
{
    /// <summary>
    /// Represents a row of the 'Industry' table as an object.
    /// </summary>
    public class Industry : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
    {
    
        #region Inner Classes

        /// <summary>
        /// Holds field values for the Industry entity class.
        /// </summary>
        public class IndustryEntityData : ICloneable
        {
            #region Public Fields
            
            /// <summary>
            /// Public fields written directly bypass the property notifications and the entity
            /// state update.
            /// </summary>
            public  int IndustryId;
            public  string arIndustryName;
            public  DateTime? Created;
            public  string enIndustryName;
            public  DateTime? LastUpdated;
            
            private List<SubIndustry>  _subIndustryList;
            /// <summary>
            /// The list is created on first read, so it never returns null; storing null causes a
            /// new empty list to be created at the next read.
            /// </summary>
            public List<SubIndustry> SubIndustryList
            {
                get
                {
                    if (_subIndustryList == null) _subIndustryList = new List<SubIndustry>();
                    return _subIndustryList;
                }
                set { _subIndustryList = value; }
            }
            
            #endregion

            #region Public Methods

            /// <summary>
            /// Scalars are copied by value, but SubIndustryList is copied by reference, so both
            /// holders share one list. Reading it through the getter also creates it on this
            /// instance if it was null.
            /// </summary>
            public IndustryEntityData Copy()
            {
                IndustryEntityData copy = new IndustryEntityData();
                copy.IndustryId = this.IndustryId;
                copy.arIndustryName = this.arIndustryName;
                copy.Created = this.Created;
                copy.enIndustryName = this.enIndustryName;
                copy.LastUpdated = this.LastUpdated;
                copy.SubIndustryList = this.SubIndustryList;
                return copy;
            }

            /// <summary>
            /// This is the ICloneable form of Copy.
            /// </summary>
            public object Clone()
            {
                return Copy();
            }
            
            /// <summary>
            /// Writes each field as "&lt;Name&gt;value&lt;/Name&gt;" on its own line, for example
            /// "&lt;IndustryId&gt;7&lt;/IndustryId&gt;". Null names are omitted, null dates produce
            /// empty tags, and the SubIndustry list is not written.
            /// </summary>
            public override string ToString()
            {
				StringBuilder s = new StringBuilder();
				s.AppendFormat("<{0}>{1}</{0}>{2}", "IndustryId", this.IndustryId.ToString(), Environment.NewLine);
				if (arIndustryName != null)
					s.AppendFormat("<{0}>{1}</{0}>{2}", "arIndustryName", this.arIndustryName.ToString(), Environment.NewLine);
				s.AppendFormat("<{0}>{1}</{0}>{2}", "Created", this.Created.ToString(), Environment.NewLine);
				if (enIndustryName != null)
					s.AppendFormat("<{0}>{1}</{0}>{2}", "enIndustryName", this.enIndustryName.ToString(), Environment.NewLine);
				s.AppendFormat("<{0}>{1}</{0}>{2}", "LastUpdated", this.LastUpdated.ToString(), Environment.NewLine);
                return s.ToString();
            }
            #endregion
        }
        
        #endregion

        #region Private Fields

        /// <summary>
        /// This is the object instance of the IndustryEntityData class which holds all the fields for this entity.
        /// </summary>
        private IndustryEntityData _entityData;
        /// <summary>
        /// The baseline copy of the values; change detection and CancelChanges read from it, and
        /// AcceptChanges overwrites it.
        /// </summary>
        private IndustryEntityData _originalData;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Industry class.
        /// </summary>
        public Industry()
        {
            // Both holders start equal, at 0 and nulls, so a new entity has no changes.
            _entityData = new IndustryEntityData();
            _originalData = new IndustryEntityData();
        }

        /// <summary>
        /// Only the live holder receives the values, and the snapshot keeps its defaults. For
        /// example, an industryId of 7 against the snapshot's 0 makes HasDataChanged true until
        /// AcceptChanges. No events are raised.
        /// </summary>
        public Industry(int industryId, string arIndustryName, DateTime? created, string enIndustryName, DateTime? lastUpdated)
        {
            _entityData = new IndustryEntityData();
            _originalData = new IndustryEntityData();
            this._entityData.IndustryId = industryId;
            this._entityData.arIndustryName = arIndustryName;
            this._entityData.Created = created;
            this._entityData.enIndustryName = enIndustryName;
            this._entityData.LastUpdated = lastUpdated;
        }

        /// <summary>
        /// Builds through the parameterless constructor and fills the live holder directly, giving
        /// the same result as the five-argument constructor: no events, and the snapshot left at
        /// defaults.
        /// </summary>
        public static Industry CreateIndustry(int industryId, string arIndustryName, DateTime? created, string enIndustryName, DateTime? lastUpdated)
        {
            Industry entity = new Industry();
            entity._entityData.IndustryId = industryId;
            entity._entityData.arIndustryName = arIndustryName;
            entity._entityData.Created = created;
            entity._entityData.enIndustryName = enIndustryName;
            entity._entityData.LastUpdated = lastUpdated;
            return entity;
        }
        
        #endregion
        #region Public Properties

        /// <summary>
        /// Properties for the Industry object.
        /// </summary>

        public  int IndustryId
        {
            get { return _entityData.IndustryId; }
            set
            {
                // Assigning the value already held raises no events and does not change the state.
                if (_entityData.IndustryId != value)
                {
                    SendPropertyChanging();
                    _entityData.IndustryId = value;

                    #region These updates needed for bi-directional data binding scenarios

                    // Copies the new id into every SubIndustry already in the list, using each
                    // child's own setter. Children added afterwards keep whatever id they have.
                    foreach (SubIndustry child in _entityData.SubIndustryList)
                    {
                        child.IndustryId = _entityData.IndustryId;
                    }
                    #endregion
                    
                    SendPropertyChanged("IndustryId");

                    // Only the Loaded state is promoted to Changed; other states stay as they are.
                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }
        
        /// <summary>
        /// Declares a length of 0 to 250 characters, with both bounds inclusive, for Enterprise
        /// Library validation. The setter does not check it, so longer text is stored until a
        /// validator is run on the entity.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public  string arIndustryName
        {
            get { return _entityData.arIndustryName; }
            set
            {
                // String inequality compares characters, so an equal string held in a different
                // object is not a change.
                if (_entityData.arIndustryName != value)
                {
                    SendPropertyChanging();
                    _entityData.arIndustryName = value;

                    SendPropertyChanged("arIndustryName");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }

        public  DateTime? Created
        {
            get { return _entityData.Created; }
            set
            {
                // On DateTime?, two nulls are equal, and a null against a value is unequal.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;

                    SendPropertyChanged("Created");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// This carries the same 0 to 250 inclusive length rule as arIndustryName, enforced only
        /// when a validator runs.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public  string enIndustryName
        {
            get { return _entityData.enIndustryName; }
            set
            {
                if (_entityData.enIndustryName != value)
                {
                    SendPropertyChanging();
                    _entityData.enIndustryName = value;

                    SendPropertyChanged("enIndustryName");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }

        public  DateTime? LastUpdated
        {
            get { return _entityData.LastUpdated; }
            set
            {
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;

                    SendPropertyChanged("LastUpdated");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Passes straight through to the live holder's list. Replacing it raises no notification
        /// and leaves the state unchanged.
        /// </summary>
        public  List<SubIndustry>  SubIndustryList
        {
            get { return _entityData.SubIndustryList; }
            set { _entityData.SubIndustryList = value; }
        }
        
        /// <summary>
        /// Returns the live snapshot object rather than a copy, so editing its fields shifts the
        /// baseline used by the comparisons.
        /// </summary>
        public IndustryEntityData OriginalData
        {
            get { return _originalData; }
        }
        
        #endregion
        
        #region Public Methods

        /// <summary>
        /// The copy gets new holders from the holder's Copy but shares the SubIndustry list. It
        /// also takes over the state, the event-suspension flag and the tag.
        /// </summary>
        public Industry Copy()
        {
            Industry copy = new Industry();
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
        /// Sets the baseline to the current values and the state to Loaded; afterwards
        /// ChangedProperties returns an empty collection.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            _entityState = EntityState.Loaded;
        }

        public override void CancelChanges()
        {
            // Restores the values by swapping in a copy of the snapshot rather than going through
            // the setters, so no notifications fire and the children are not updated.
            this._entityData = _originalData.Copy();
            _entityState = EntityState.Loaded;
        }

        /// <summary>
        /// Checks the five scalar fields and ignores the child list. The first difference
        /// short-circuits the remaining checks.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;

            changed = changed || !(this._entityData.IndustryId == this._originalData.IndustryId);
            changed = changed || this._entityData.arIndustryName != this._originalData.arIndustryName;
            changed = changed || this._entityData.Created != this._originalData.Created;
            changed = changed || this._entityData.enIndustryName != this._originalData.enIndustryName;
            changed = changed || this._entityData.LastUpdated != this._originalData.LastUpdated;
            
            return changed;
        }
        
        /// <summary>
        /// Compares the databound fields to see what has changed.
        /// Returns a collection of the property names that have changed.
        /// </summary>
        public override Collection<string> ChangedProperties() 
        {
            // Lists the differing fields in declaration order; for example, a changed IndustryId
            // and Created give "IndustryId", "Created".
            Collection<string> changed = new Collection<string>();

            if (this._entityData.IndustryId != this._originalData.IndustryId)
                changed.Add("IndustryId");
            if (this._entityData.arIndustryName != this._originalData.arIndustryName)
                changed.Add("arIndustryName");
            if (this._entityData.Created != this._originalData.Created)
                changed.Add("Created");
            if (this._entityData.enIndustryName != this._originalData.enIndustryName)
                changed.Add("enIndustryName");
            if (this._entityData.LastUpdated != this._originalData.LastUpdated)
                changed.Add("LastUpdated");
            
            return changed;
        }

        /// <summary>
        /// Compares the current scalar values of both entities. A null argument throws
        /// NullReferenceException. Being an overload, it is not used by object.Equals(object).
        /// </summary>
        public bool Equals(Industry obj)
        {
            
            if (obj.IndustryId != this.IndustryId)
                return false;
            if (obj.arIndustryName != this.arIndustryName)
                return false;
            if (obj.Created != this.Created)
                return false;
            if (obj.enIndustryName != this.enIndustryName)
                return false;
            if (obj.LastUpdated != this.LastUpdated)
                return false;
            return true;
        }

        /// <summary>
        /// Checks the other entity's current values against this entity's snapshot rather than its
        /// live values. A null argument throws NullReferenceException.
        /// </summary>
        public bool EqualOriginal(Industry obj)
        {
            
            if (obj.IndustryId != this._originalData.IndustryId)
                return false;
            if (obj.arIndustryName != this._originalData.arIndustryName)
                return false;
            if (obj.Created != this._originalData.Created)
                return false;
            if (obj.enIndustryName != this._originalData.enIndustryName)
                return false;
            if (obj.LastUpdated != this._originalData.LastUpdated)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the live holder's text, which includes edits that have not been accepted.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        
        #endregion
    }
}
