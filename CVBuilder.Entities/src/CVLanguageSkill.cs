/*
 * Keeps a CV language skill record as two snapshots of the same data: the current values that the
 * properties read and write, and an original baseline. Each property setter skips assignments that
 * change nothing. Otherwise it raises the base class's changing and changed notifications and
 * moves the entity state from Unchanged to Changed. AcceptChanges makes the current values the new
 * baseline, and CancelChanges restores the baseline. HasDataChanged, ChangedProperties and
 * EqualOriginal compare the two snapshots. The CurriculumVitae, Language and SkillLevel references
 * are kept in step with their matching id fields, so the object and its key do not disagree.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace CVBuilder.Entities
{
    #region CVLanguageSkill

    /// <summary>
    /// An entity class which represents the CVLanguageSkill object.
    /// </summary>
    public class CVLanguageSkill : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values. Every property getter and setter works on this snapshot.
        /// </summary>
        private CVLanguageSkillEntityData _entityData;
        /// <summary>
        /// Baseline that current values are compared against. It is replaced only by AcceptChanges,
        /// or by Copy on a new instance.
        /// </summary>
        private CVLanguageSkillEntityData _originalData;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CVLanguageSkill"/> class.
        /// </summary>
        public CVLanguageSkill()
        {
            // Both snapshots start at default values, so a new instance reports no changed data.
            _entityData = new CVLanguageSkillEntityData();
            _originalData = new CVLanguageSkillEntityData();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CVLanguageSkill"/> class.
        /// </summary>
        public CVLanguageSkill(Int32 languageSkillId, Nullable<DateTime> created, Nullable<Int32> cVId, Nullable<Int32> languageId, Nullable<DateTime> lastUpdated, Nullable<Int32> skillLevelId)
        {
            // Only the current snapshot receives the arguments; the baseline keeps its defaults.
            // For example, with languageSkillId 5, HasDataChanged returns true (5 against 0) until
            // AcceptChanges is called.
            _entityData = new CVLanguageSkillEntityData();
            _originalData = new CVLanguageSkillEntityData();

            _entityData.LanguageSkillId = languageSkillId;
            _entityData.Created = created;
            _entityData.CVId = cVId;
            _entityData.LanguageId = languageId;
            _entityData.LastUpdated = lastUpdated;
            _entityData.SkillLevelId = skillLevelId;
        }

        #endregion

        #region Public Creation Methods

        /// <summary>
        /// Writes straight into the current snapshot instead of going through the property setters.
        /// No change notifications are raised and the entity state is left as the parameterless
        /// constructor set it. As with the parameterized constructor, the baseline stays at its
        /// defaults.
        /// </summary>
        public static CVLanguageSkill CreateCVLanguageSkill(Int32 languageSkillId, Nullable<DateTime> created, Nullable<Int32> cVId, Nullable<Int32> languageId, Nullable<DateTime> lastUpdated, Nullable<Int32> skillLevelId)
        {
            CVLanguageSkill newCVLanguageSkill = new CVLanguageSkill();
            newCVLanguageSkill._entityData.LanguageSkillId = languageSkillId;
            newCVLanguageSkill._entityData.Created = created;
            newCVLanguageSkill._entityData.CVId = cVId;
            newCVLanguageSkill._entityData.LanguageId = languageId;
            newCVLanguageSkill._entityData.LastUpdated = lastUpdated;
            newCVLanguageSkill._entityData.SkillLevelId = skillLevelId;

            return newCVLanguageSkill;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Same setter pattern as the other scalar properties: compare first, then raise changing,
        /// assign, raise changed, and promote Unchanged to Changed. Any other state is left as it
        /// is.
        /// </summary>
        public Int32 LanguageSkillId
        {
            get { return _entityData.LanguageSkillId; }
            set
            {
                if (_entityData.LanguageSkillId != value)
                {
                    base.SendPropertyChanging();
                    _entityData.LanguageSkillId = value;
                    base.SendPropertyChanged("LanguageSkillId");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// Both null leaves the value unchanged. Null against a value, or two different dates,
        /// counts as a change. Setting the same date again raises no events.
        /// </summary>
        public Nullable<DateTime> Created
        {
            get { return _entityData.Created; }
            set
            {
                if (_entityData.Created.HasValue != value.HasValue ||
                    (_entityData.Created.HasValue && _entityData.Created.Value != value.Value))
                {
                    base.SendPropertyChanging();
                    _entityData.Created = value;
                    base.SendPropertyChanged("Created");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// A new id can point at a different record, so any cached CurriculumVitae reference is
        /// dropped before CVId changed is raised. Listeners therefore never see a new id next to
        /// the old object.
        /// </summary>
        public Nullable<Int32> CVId
        {
            get { return _entityData.CVId; }
            set
            {
                if (_entityData.CVId != value ||
                    _entityData.CVId.HasValue != value.HasValue)
                {
                    base.SendPropertyChanging();
                    _entityData.CVId = value;

                    if (_entityData.CurriculumVitae != null) _entityData.CurriculumVitae = null;

                    base.SendPropertyChanged("CVId");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// As with CVId, a changed LanguageId drops the cached Language object so it cannot
        /// contradict the new key.
        /// </summary>
        public Nullable<Int32> LanguageId
        {
            get { return _entityData.LanguageId; }
            set
            {
                if (_entityData.LanguageId != value ||
                    _entityData.LanguageId.HasValue != value.HasValue)
                {
                    base.SendPropertyChanging();
                    _entityData.LanguageId = value;

                    if (_entityData.Language != null) _entityData.Language = null;

                    base.SendPropertyChanged("LanguageId");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// Null handling matches Created: a change is only recorded when nullness or the date
        /// itself differs.
        /// </summary>
        public Nullable<DateTime> LastUpdated
        {
            get { return _entityData.LastUpdated; }
            set
            {
                if (_entityData.LastUpdated.HasValue != value.HasValue ||
                    (_entityData.LastUpdated.HasValue && _entityData.LastUpdated.Value != value.Value))
                {
                    base.SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    base.SendPropertyChanged("LastUpdated");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// A changed SkillLevelId drops the cached SkillLevel object so it cannot contradict the
        /// new key.
        /// </summary>
        public Nullable<Int32> SkillLevelId
        {
            get { return _entityData.SkillLevelId; }
            set
            {
                if (_entityData.SkillLevelId != value ||
                    _entityData.SkillLevelId.HasValue != value.HasValue)
                {
                    base.SendPropertyChanging();
                    _entityData.SkillLevelId = value;

                    if (_entityData.SkillLevel != null) _entityData.SkillLevel = null;

                    base.SendPropertyChanged("SkillLevelId");

                    if (base._entityState == EntityState.Unchanged)
                        base._entityState = EntityState.Changed;
                }
            }
        }



        /// <summary>
        /// Assigning an object also copies its CVId into this record's key. Setting null clears
        /// only the reference and keeps CVId.
        /// </summary>
        public CurriculumVitae CurriculumVitae
        {
            get { return _entityData.CurriculumVitae; }
            set
            {
                if (_entityData.CurriculumVitae != value)
                {
                    base.SendPropertyChanging();
                    _entityData.CurriculumVitae = value;
                    base.SendPropertyChanged("CurriculumVitae");

                    if (value != null)
                    {
                        // If the id really changes, the CVId setter clears the reference just
                        // stored, which is why the next line stores it again. If the id already
                        // matches, CVId raises nothing and the entity state is not changed by this
                        // setter.
                        this.CVId = value.CVId;
                        _entityData.CurriculumVitae = value;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as CurriculumVitae: the assigned Language supplies LanguageId, and null
        /// clears only the reference.
        /// </summary>
        public Language Language
        {
            get { return _entityData.Language; }
            set
            {
                if (_entityData.Language != value)
                {
                    base.SendPropertyChanging();
                    _entityData.Language = value;
                    base.SendPropertyChanged("Language");

                    if (value != null)
                    {
                        this.LanguageId = value.LanguageId;
                        // Restores the reference that the LanguageId setter clears when the id
                        // differs.
                        _entityData.Language = value;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern: the assigned SkillLevel supplies SkillLevelId, and null leaves the id as
        /// it is.
        /// </summary>
        public SkillLevel SkillLevel
        {
            get { return _entityData.SkillLevel; }
            set
            {
                if (_entityData.SkillLevel != value)
                {
                    base.SendPropertyChanging();
                    _entityData.SkillLevel = value;
                    base.SendPropertyChanged("SkillLevel");

                    if (value != null)
                    {
                        this.SkillLevelId = value.SkillLevelId;
                        // Restores the reference that the SkillLevelId setter clears when the id
                        // differs.
                        _entityData.SkillLevel = value;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the baseline object itself, not a copy, so writes to its fields change what
        /// later comparisons treat as original.
        /// </summary>
        public CVLanguageSkillEntityData OriginalData
        {
            get { return _originalData; }
        }

        #endregion

        #region Copy, Clone & Copy From Methods

        /// <summary>
        /// Gives the new instance its own copies of both snapshots, so later edits to either entity
        /// do not affect the other. Related objects are still shared through the references that
        /// the data Copy carries over. Entity state, the event suspension flag and the tag are
        /// carried across unchanged.
        /// </summary>
        public CVLanguageSkill Copy()
        {
            CVLanguageSkill newCVLanguageSkill = new CVLanguageSkill();
            newCVLanguageSkill._entityData = this._entityData.Copy();
            newCVLanguageSkill._originalData = this._originalData.Copy();
            newCVLanguageSkill._entityState = this._entityState;
            newCVLanguageSkill._suspendEntityEvents = this._suspendEntityEvents;
            newCVLanguageSkill._tag = this._tag; 

            return newCVLanguageSkill;
        } 

        public Object Clone()
        {
            return this.Copy();
        }

        #endregion

        #region CancelChanges, AcceptChanges Methods

        public override void AcceptChanges()
        {
            // Stores a copy rather than the same object, so later edits to current values do not
            // also move the baseline.
            _originalData = _entityData.Copy();
            base._entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Copying back keeps the baseline separate, so the entity can be edited and cancelled
            // again. Related object references return to the ones held in the baseline.
            _entityData = _originalData.Copy();
            base._entityState = EntityState.Unchanged;
        }

        #endregion

        #region HasChanged Methods

        /// <summary>
        /// Compares only the six scalar fields. A different CurriculumVitae, Language or SkillLevel
        /// reference with the same id is not a change. Once one field differs, the remaining checks
        /// are skipped.
        /// </summary>
        public override bool HasDataChanged()
        {
            Boolean result = false;

            if (result == false) result = result || this._entityData.LanguageSkillId != this._originalData.LanguageSkillId;
            if (result == false) result = result || this._entityData.Created != this._originalData.Created;
            if (result == false) result = result || this._entityData.CVId != this._originalData.CVId;
            if (result == false) result = result || this._entityData.LanguageId != this._originalData.LanguageId;
            if (result == false) result = result || this._entityData.LastUpdated != this._originalData.LastUpdated;
            if (result == false) result = result || this._entityData.SkillLevelId != this._originalData.SkillLevelId;

            return result;
        }

        /// <summary>
        /// Lists the names of changed scalar fields in declaration order. The collection is empty
        /// when nothing differs from the baseline.
        /// </summary>
        public override Collection<String> ChangedProperties()
        {
            Collection<String> propertyNames = new Collection<String>();

            if (this._entityData.LanguageSkillId != this._originalData.LanguageSkillId) propertyNames.Add("LanguageSkillId");
            if (this._entityData.Created != this._originalData.Created) propertyNames.Add("Created");
            if (this._entityData.CVId != this._originalData.CVId) propertyNames.Add("CVId");
            if (this._entityData.LanguageId != this._originalData.LanguageId) propertyNames.Add("LanguageId");
            if (this._entityData.LastUpdated != this._originalData.LastUpdated) propertyNames.Add("LastUpdated");
            if (this._entityData.SkillLevelId != this._originalData.SkillLevelId) propertyNames.Add("SkillLevelId");

            return propertyNames;
        }

        #endregion

        #region EqualTo, EqualOriginal Methods

        /// <summary>
        /// Compares the six scalar values, not related objects. This overload takes a
        /// CVLanguageSkill, so Object.Equals(object) and GetHashCode keep their inherited
        /// behaviour. A null argument throws NullReferenceException at the first comparison.
        /// </summary>
        public Boolean Equals(CVLanguageSkill obj)
        {
            if (obj.LanguageSkillId != this.LanguageSkillId) return false;
            if (obj.Created != this.Created) return false;
            if (obj.CVId != this.CVId) return false;
            if (obj.LanguageId != this.LanguageId) return false;
            if (obj.LastUpdated != this.LastUpdated) return false;
            if (obj.SkillLevelId != this.SkillLevelId) return false;

            return true;
        }

        /// <summary>
        /// Checks whether another entity's current values match this entity's baseline. It can tell
        /// whether obj would undo this entity's pending edits.
        /// </summary>
        public Boolean EqualOriginal(CVLanguageSkill obj)
        {
            if (obj.LanguageSkillId != this._originalData.LanguageSkillId) return false;
            if (obj.Created != this._originalData.Created) return false;
            if (obj.CVId != this._originalData.CVId) return false;
            if (obj.LanguageId != this._originalData.LanguageId) return false;
            if (obj.LastUpdated != this._originalData.LastUpdated) return false;
            if (obj.SkillLevelId != this._originalData.SkillLevelId) return false;

            return true;
        }

        #endregion

        #region ToString Method

        public override string ToString()
        {
            // Shows current values only, never the baseline.
            return this._entityData.ToString();
        }

        #endregion

        /// <summary>
        /// An entity class which represents the CVLanguageSkill data.
        /// </summary>
        public class CVLanguageSkillEntityData : ICloneable
        {
            /// <summary>
            /// Scalar values live in public fields, so Copy and the comparisons read them directly
            /// without going through any notification logic.
            /// </summary>
            public Int32 LanguageSkillId;
            public Nullable<DateTime> Created;
            public Nullable<Int32> CVId;
            public Nullable<Int32> LanguageId;
            public Nullable<DateTime> LastUpdated;
            public Nullable<Int32> SkillLevelId;
            private CurriculumVitae _curriculumVitae = null;
            private Language _language = null;
            private SkillLevel _skillLevel = null;


            public CurriculumVitae CurriculumVitae
            {
                get { return _curriculumVitae; }
                set { _curriculumVitae = value; }
            }

            public Language Language
            {
                get { return _language; }
                set { _language = value; }
            }

            public SkillLevel SkillLevel
            {
                get { return _skillLevel; }
                set { _skillLevel = value; }
            }


            /// <summary>
            /// Copies value fields and reuses the same related object references rather than
            /// copying those objects.
            /// </summary>
            public CVLanguageSkillEntityData Copy()
            {
                CVLanguageSkillEntityData newData = new CVLanguageSkillEntityData();
                newData.LanguageSkillId = this.LanguageSkillId;
                
                newData.Created = this.Created;
                
                newData.CVId = this.CVId;
                
                newData.LanguageId = this.LanguageId;
                
                newData.LastUpdated = this.LastUpdated;
                
                newData.SkillLevelId = this.SkillLevelId;
                
                newData.CurriculumVitae = this.CurriculumVitae;
                newData.Language = this.Language;
                newData.SkillLevel = this.SkillLevel;
                
                return newData;
            }

            public Object Clone()
            {
                return (Object)Copy();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                

                // Writes one tag-wrapped line per scalar field. A null Nullable prints as an empty
                // string, for example a missing Created gives the tags with nothing between them.
                // Dates use the current culture's format.
                sb.AppendFormat("<LanguageSkillId>{0}</LanguageSkillId>{1}", this.LanguageSkillId.ToString(), Environment.NewLine);
                
                sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                
                sb.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(), Environment.NewLine);
                
                sb.AppendFormat("<LanguageId>{0}</LanguageId>{1}", this.LanguageId.ToString(), Environment.NewLine);
                
                sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                
                sb.AppendFormat("<SkillLevelId>{0}</SkillLevelId>{1}", this.SkillLevelId.ToString(), Environment.NewLine);
                
                return sb.ToString();
            }
        }
    }
    #endregion
}
