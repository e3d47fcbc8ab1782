/*
 * Maps one EducationDegree table row to an object that tracks edits against a saved snapshot. The
 * field values live in a nested data holder, and the entity keeps two of them: the live values and
 * a snapshot. Each property setter writes to the live holder, raises changing and changed
 * notifications through the base class, and moves a Loaded entity to Changed. AcceptChanges copies
 * the live values into the snapshot, CancelChanges copies the snapshot back, and HasDataChanged,
 * ChangedProperties and EqualOriginal compare the two. The CVEducation and Job child lists are
 * kept in the holder and are given the new degree id whenever it changes.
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
    /// Represents a row of the 'EducationDegree' table as an object.
    /// </summary>
    public class EducationDegree : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
    {
    
        #region Inner Classes

        /// <summary>
        /// Holds field values for the EducationDegree entity class.
        /// </summary>
        public class EducationDegreeEntityData : ICloneable
        {
            #region Public Fields
            
            /// <summary>
            /// These are plain public fields, so writing them directly skips the notifications and
            /// state change that the entity's properties perform.
            /// </summary>
            public  int EducationDegreeId;
            public  string arDegreeName;
            public  DateTime? Created;
            public  string enDegreeName;
            public  DateTime? LastUpdated;
            
            private List<CVEducation>  _cVEducationList;
            /// <summary>
            /// The getter creates an empty list on first read, so it never returns null; if the
            /// setter stores null, the next read replaces it with a new list.
            /// </summary>
            public List<CVEducation> CVEducationList
            {
                get
                {
                    if (_cVEducationList == null) _cVEducationList = new List<CVEducation>();
                    return _cVEducationList;
                }
                set { _cVEducationList = value; }
            }
            
            private List<Job>  _jobList;
            /// <summary>
            /// This list is created on first read in the same way as CVEducationList and holds the
            /// Job children.
            /// </summary>
            public List<Job> JobList
            {
                get
                {
                    if (_jobList == null) _jobList = new List<Job>();
                    return _jobList;
                }
                set { _jobList = value; }
            }
            
            #endregion

            #region Public Methods

            /// <summary>
            /// The scalar fields are copied by value, but the two lists are assigned by reference,
            /// so the copy and this instance share the same list objects. Reading them through the
            /// getters also creates them on this instance if they were still null.
            /// </summary>
            public EducationDegreeEntityData Copy()
            {
                EducationDegreeEntityData copy = new EducationDegreeEntityData();
                copy.EducationDegreeId = this.EducationDegreeId;
                copy.arDegreeName = this.arDegreeName;
                copy.Created = this.Created;
                copy.enDegreeName = this.enDegreeName;
                copy.LastUpdated = this.LastUpdated;
                copy.CVEducationList = this.CVEducationList;
                copy.JobList = this.JobList;
                return copy;
            }

            /// <summary>
            /// This is the ICloneable entry point; it returns the result of Copy, typed as object.
            /// </summary>
            public object Clone()
            {
                return Copy();
            }
            
            /// <summary>
            /// Builds one tag per line, such as
            /// "&lt;EducationDegreeId&gt;3&lt;/EducationDegreeId&gt;". A null name string is left
            /// out entirely. A null Created or LastUpdated still writes its tags, but with empty
            /// content, because a nullable with no value gives an empty string. Child lists are not
            /// included.
            /// </summary>
            public override string ToString()
            {
				StringBuilder s = new StringBuilder();
				s.AppendFormat("<{0}>{1}</{0}>{2}", "EducationDegreeId", this.EducationDegreeId.ToString(), Environment.NewLine);
				if (arDegreeName != null)
					s.AppendFormat("<{0}>{1}</{0}>{2}", "arDegreeName", this.arDegreeName.ToString(), Environment.NewLine);
				s.AppendFormat("<{0}>{1}</{0}>{2}", "Created", this.Created.ToString(), Environment.NewLine);
				if (enDegreeName != null)
					s.AppendFormat("<{0}>{1}</{0}>{2}", "enDegreeName", this.enDegreeName.ToString(), Environment.NewLine);
				s.AppendFormat("<{0}>{1}</{0}>{2}", "LastUpdated", this.LastUpdated.ToString(), Environment.NewLine);
                return s.ToString();
            }
            #endregion
        }
        
        #endregion

        #region Private Fields

        /// <summary>
        /// This is the object instance of the EducationDegreeEntityData class which holds all the fields for this entity.
        /// </summary>
        private EducationDegreeEntityData _entityData;
        /// <summary>
        /// This snapshot is compared with _entityData to detect edits. AcceptChanges replaces it,
        /// and CancelChanges copies it back.
        /// </summary>
        private EducationDegreeEntityData _originalData;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EducationDegree class.
        /// </summary>
        public EducationDegree()
        {
            // Both holders start at default values (0 and nulls), so a new entity reports no
            // changes.
            _entityData = new EducationDegreeEntityData();
            _originalData = new EducationDegreeEntityData();
        }

        /// <summary>
        /// The arguments go only into the live data, and the snapshot keeps its defaults.
        /// HasDataChanged therefore returns true until AcceptChanges runs; for example, id 4
        /// differs from the snapshot's 0. No notifications are raised here.
        /// </summary>
        public EducationDegree(int educationDegreeId, string arDegreeName, DateTime? created, string enDegreeName, DateTime? lastUpdated)
        {
            _entityData = new EducationDegreeEntityData();
            _originalData = new EducationDegreeEntityData();
            this._entityData.EducationDegreeId = educationDegreeId;
            this._entityData.arDegreeName = arDegreeName;
            this._entityData.Created = created;
            this._entityData.enDegreeName = enDegreeName;
            this._entityData.LastUpdated = lastUpdated;
        }

        /// <summary>
        /// This has the same result as the five-argument constructor: the values go into the live
        /// data only, the snapshot stays at its defaults, and no notifications fire.
        /// </summary>
        public static EducationDegree CreateEducationDegree(int educationDegreeId, string arDegreeName, DateTime? created, string enDegreeName, DateTime? lastUpdated)
        {
            EducationDegree entity = new EducationDegree();
            entity._entityData.EducationDegreeId = educationDegreeId;
            entity._entityData.arDegreeName = arDegreeName;
            entity._entityData.Created = created;
            entity._entityData.enDegreeName = enDegreeName;
            entity._entityData.LastUpdated = lastUpdated;
            return entity;
        }
        
        #endregion
        #region Public Properties

        /// <summary>
        /// Properties for the EducationDegree object.
        /// </summary>

        public  int EducationDegreeId
        {
            get { return _entityData.EducationDegreeId; }
            set
            {
                // The value is compared first, so assigning the current value raises no events and
                // leaves the state unchanged.
                if (_entityData.EducationDegreeId != value)
                {
                    SendPropertyChanging();
                    _entityData.EducationDegreeId = value;

                    #region These updates needed for bi-directional data binding scenarios

                    // Writes the new id into each child already in the lists, through that child's
                    // own setter, so their EducationDegreeId matches. Children added later are not
                    // updated here.
                    foreach (CVEducation child in _entityData.CVEducationList)
                    {
                        child.EducationDegreeId = _entityData.EducationDegreeId;
                    }
                    foreach (Job child in _entityData.JobList)
                    {
                        child.EducationDegreeId = _entityData.EducationDegreeId;
                    }
                    #endregion
                    
                    SendPropertyChanged("EducationDegreeId");

                    // Only a Loaded entity becomes Changed; any other state is left as it is.
                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }
        
        public  string arDegreeName
        {
            get { return _entityData.arDegreeName; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object counts as no change.
                if (_entityData.arDegreeName != value)
                {
                    SendPropertyChanging();
                    _entityData.arDegreeName = value;

                    SendPropertyChanged("arDegreeName");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }

        public  DateTime? Created
        {
            get { return _entityData.Created; }
            set
            {
                // This is a lifted DateTime? comparison: null against null counts as equal, and
                // null against a value counts as different.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;

                    SendPropertyChanged("Created");

                    if (_entityState == EntityState.Loaded) _entityState = EntityState.Changed;
                }
            }
        }
        
        public  string enDegreeName
        {
            get { return _entityData.enDegreeName; }
            set
            {
                if (_entityData.enDegreeName != value)
                {
                    SendPropertyChanging();
                    _entityData.enDegreeName = value;

                    SendPropertyChanged("enDegreeName");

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
        /// Reads and writes go straight to the live holder. Replacing the list raises no
        /// notification, does not change the state and is not part of change detection.
        /// </summary>
        public  List<CVEducation>  CVEducationList
        {
            get { return _entityData.CVEducationList; }
            set { _entityData.CVEducationList = value; }
        }
        
        public  List<Job>  JobList
        {
            get { return _entityData.JobList; }
            set { _entityData.JobList = value; }
        }
        
        /// <summary>
        /// Returns the snapshot object itself rather than a copy, so writing its fields changes
        /// what HasDataChanged and ChangedProperties compare against.
        /// </summary>
        public EducationDegreeEntityData OriginalData
        {
            get { return _originalData; }
        }
        
        #endregion
        
        #region Public Methods

        /// <summary>
        /// The live data and the snapshot are copied with the holder's Copy, so the new entity
        /// shares its child lists with this one. The state, the event-suspension flag and the tag
        /// are also carried over.
        /// </summary>
        public EducationDegree Copy()
        {
            EducationDegree copy = new EducationDegree();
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
        /// The current values become the new baseline, so HasDataChanged returns false until a
        /// property differs again.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            _entityState = EntityState.Loaded;
        }

        public override void CancelChanges()
        {
            // The live holder is replaced without calling the setters, so no change notifications
            // are raised and the children are not given the restored id.
            this._entityData = _originalData.Copy();
            _entityState = EntityState.Loaded;
        }

        /// <summary>
        /// Only the five scalar fields are checked, so changes to the child lists are not detected.
        /// Once one field differs, short-circuiting skips the remaining comparisons.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;

            changed = changed || !(this._entityData.EducationDegreeId == this._originalData.EducationDegreeId);
            changed = changed || this._entityData.arDegreeName != this._originalData.arDegreeName;
            changed = changed || this._entityData.Created != this._originalData.Created;
            changed = changed || this._entityData.enDegreeName != this._originalData.enDegreeName;
            changed = changed || this._entityData.LastUpdated != this._originalData.LastUpdated;
            
            return changed;
        }
        
        /// <summary>
        /// Compares the databound fields to see what has changed.
        /// Returns a collection of the property names that have changed.
        /// </summary>
        public override Collection<string> ChangedProperties() 
        {
            // Names are added in declaration order; for example, editing only enDegreeName and
            // LastUpdated gives "enDegreeName", "LastUpdated". An empty collection means no field
            // differs from the snapshot.
            Collection<string> changed = new Collection<string>();

            if (this._entityData.EducationDegreeId != this._originalData.EducationDegreeId)
                changed.Add("EducationDegreeId");
            if (this._entityData.arDegreeName != this._originalData.arDegreeName)
                changed.Add("arDegreeName");
            if (this._entityData.Created != this._originalData.Created)
                changed.Add("Created");
            if (this._entityData.enDegreeName != this._originalData.enDegreeName)
                changed.Add("enDegreeName");
            if (this._entityData.LastUpdated != this._originalData.LastUpdated)
                changed.Add("LastUpdated");
            
            return changed;
        }

        /// <summary>
        /// Compares only the current scalar values, ignoring the lists and the state. A null
        /// argument throws NullReferenceException at the first comparison. Because this is an
        /// overload, a call through object.Equals(object) does not reach it.
        /// </summary>
        public bool Equals(EducationDegree obj)
        {
            
            if (obj.EducationDegreeId != this.EducationDegreeId)
                return false;
            if (obj.arDegreeName != this.arDegreeName)
                return false;
            if (obj.Created != this.Created)
                return false;
            if (obj.enDegreeName != this.enDegreeName)
                return false;
            if (obj.LastUpdated != this.LastUpdated)
                return false;
            return true;
        }

        /// <summary>
        /// Compares the other entity's current values with this entity's snapshot, which holds the
        /// values from the last AcceptChanges, or the defaults if there was none. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public bool EqualOriginal(EducationDegree obj)
        {
            
            if (obj.EducationDegreeId != this._originalData.EducationDegreeId)
                return false;
            if (obj.arDegreeName != this._originalData.arDegreeName)
                return false;
            if (obj.Created != this._originalData.Created)
                return false;
            if (obj.enDegreeName != this._originalData.enDegreeName)
                return false;
            if (obj.LastUpdated != this._originalData.LastUpdated)
                return false;
            return true;
        }

        /// <summary>
        /// Uses the live holder's text, so it shows edits that have not been accepted rather than
        /// the snapshot.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        
        #endregion
    }
}
