/*
 * Holds one record linking a country id and a job id, with optional creation and update times and
 * optional Country and Job objects, and tracks edits to it. Current values live in one
 * JobResidenceLocationEntityData snapshot and a baseline in another. Property setters raise the
 * inherited change notifications and move the inherited state from Unchanged to Modified.
 * AcceptChanges and CancelChanges copy one snapshot over the other. HasDataChanged,
 * ChangedProperties and EqualOriginal compare the four scalar fields against the baseline.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Entities.Validators; 

namespace CVBuilder.Entities
{
    public class JobResidenceLocation : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values, which every property reads and writes.
        /// </summary>
        private JobResidenceLocationEntityData _entityData;
        /// <summary>
        /// Baseline for change detection, replaced only by AcceptChanges. It starts with default
        /// values (ids 0, times null), so new JobResidenceLocation(5, 7, null, null) reports
        /// HasDataChanged true, with ChangedProperties "CountryId" and "JobId", until AcceptChanges
        /// runs.
        /// </summary>
        private JobResidenceLocationEntityData _originalData;

        public JobResidenceLocation()
        {
            _entityData = new JobResidenceLocationEntityData();
            _originalData = new JobResidenceLocationEntityData();
        }

        /// <summary>
        /// Writes the fields directly rather than through the setters, so no notifications are
        /// raised and the entity state is left as the base class sets it.
        /// </summary>
        public JobResidenceLocation(int countryId, int jobId, Nullable<DateTime> created, Nullable<DateTime> lastUpdated)
        {
            _entityData = new JobResidenceLocationEntityData();
            _originalData = new JobResidenceLocationEntityData();
            _entityData.CountryId = countryId;
            _entityData.JobId = jobId;
            _entityData.Created = created;
            _entityData.LastUpdated = lastUpdated;
        }

        /// <summary>
        /// Same as the four-argument constructor: fields are written directly, with no
        /// notifications and no state change.
        /// </summary>
        public static JobResidenceLocation CreateJobResidenceLocation(int countryId, int jobId, Nullable<DateTime> created, Nullable<DateTime> lastUpdated)
        {
            JobResidenceLocation entity = new JobResidenceLocation();
            entity._entityData.CountryId = countryId;
            entity._entityData.JobId = jobId;
            entity._entityData.Created = created;
            entity._entityData.LastUpdated = lastUpdated;
            return (entity);
        }

        public Int32 CountryId
        {
            get
            {
                return _entityData.CountryId;
            }
            set
            {
                // An unchanged value returns early, raising no events and leaving the state alone.
                if (_entityData.CountryId != value )
                {
                    SendPropertyChanging();
                    _entityData.CountryId = value;
                    // The id now differs from the loaded Country, so the object is dropped to keep
                    // the id and object from disagreeing.
                    if (_entityData.Country != null)
                    {
                        _entityData.Country = null;
                    }
                    SendPropertyChanged("CountryId");
                    // Only Unchanged moves to Modified; any other state is kept.
                    if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
                }
            }
        }

        public Int32 JobId
        {
            get
            {
                return _entityData.JobId;
            }
            set
            {
                // Same pattern as CountryId: skip equal values, drop a Job object that no longer
                // matches, then mark Modified.
                if (_entityData.JobId != value )
                {
                    SendPropertyChanging();
                    _entityData.JobId = value;
                    if (_entityData.Job != null)
                    {
                        _entityData.Job = null;
                    }
                    SendPropertyChanged("JobId");
                    if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
                }
            }
        }

        public Nullable<DateTime> Created
        {
            get
            {
                return _entityData.Created;
            }
            set
            {
                // Lifted nullable comparison: null and null count as equal, null and any value
                // count as different.
                if (_entityData.Created != value )
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
                }
            }
        }

        public Nullable<DateTime> LastUpdated
        {
            get
            {
                return _entityData.LastUpdated;
            }
            set
            {
                if (_entityData.LastUpdated != value )
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");
                    if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
                }
            }
        }

        public Country Country
        {
            get
            {
                return _entityData.Country;
            }
            set
            {
                // Assigning null only clears the object reference; CountryId keeps its value.
                if ( _entityData.Country != value )
                {
                    SendPropertyChanging();
                    _entityData.Country = value;
                    SendPropertyChanged("Country");
                    if (value != null)
                    {
                        // Assigning through the CountryId property, not the field, is what marks
                        // the entity Modified; that setter clears Country when the id changes,
                        // so the object just set is stored again afterwards.
                        CountryId = value.CountryId;
                        _entityData.Country = value;
                    }
                }
            }
        }

        public Job Job
        {
            get
            {
                return _entityData.Job;
            }
            set
            {
                if ( _entityData.Job != value )
                {
                    SendPropertyChanging();
                    _entityData.Job = value;
                    SendPropertyChanged("Job");
                    if (value != null)
                    {
                        // As with Country, the JobId setter clears Job when the id changes, so the
                        // object is stored again on the next line.
                        JobId = value.JobId;
                        _entityData.Job = value;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the baseline object itself, not a copy, so writing to its fields changes what
        /// HasDataChanged and ChangedProperties compare against.
        /// </summary>
        public JobResidenceLocationEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }

        /// <summary>
        /// Both snapshots are copied, so scalar edits on the copy stay separate. The Country, Job
        /// and tag references are shared with this instance.
        /// </summary>
        public JobResidenceLocation Copy()
        {
            JobResidenceLocation entityCopy = new JobResidenceLocation();
            entityCopy._entityData = this._entityData.Copy();
            entityCopy._originalData = this._originalData.Copy();
                 entityCopy._entityState = this._entityState;
                entityCopy._suspendEntityEvents = this._suspendEntityEvents;
                entityCopy._tag = this._tag;
                return entityCopy;
        }

        public object Clone()
        {
            return (this.Copy());
        }

        public override void AcceptChanges()
        {
            // A copy is stored so that later edits to the current snapshot don't also change the
            // baseline.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Restores the Country and Job references held in the baseline as well, and raises no
            // property notifications.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Only the four scalar fields are checked; replacing the Country or Job object without
        /// changing its id doesn't count as a change.
        /// </summary>
        public override bool HasDataChanged() {
            bool hasDataChanged = false;
            hasDataChanged |= (_entityData.CountryId != _originalData.CountryId);
            hasDataChanged |= (_entityData.JobId != _originalData.JobId);
            hasDataChanged |= (_entityData.Created != _originalData.Created);
            hasDataChanged |= (_entityData.LastUpdated != _originalData.LastUpdated);
            return (hasDataChanged);
        }

        /// <summary>
        /// Names come out in a fixed order (CountryId, JobId, Created, LastUpdated), holding only
        /// those that differ from the baseline.
        /// </summary>
        public override Collection<string> ChangedProperties() {
            Collection<string> propertyList = new Collection<string>();
            if (_entityData.CountryId != _originalData.CountryId) { propertyList.Add("CountryId"); }
            if (_entityData.JobId != _originalData.JobId) { propertyList.Add("JobId"); }
            if (_entityData.Created != _originalData.Created) { propertyList.Add("Created"); }
            if (_entityData.LastUpdated != _originalData.LastUpdated) { propertyList.Add("LastUpdated"); }
            return (propertyList);
        }

        /// <summary>
        /// An overload taking this type; it doesn't override object.Equals(object) and compares
        /// current values only, not the Country or Job objects.
        /// </summary>
        public bool Equals(JobResidenceLocation obj)
        {
            if (obj.CountryId != this.CountryId) {return (false);}
            if (obj.JobId != this.JobId) {return (false);}
            if (obj.Created != this.Created) {return (false);}
            if (obj.LastUpdated != this.LastUpdated) {return (false);}
            return (true);
        }

        /// <summary>
        /// Compares the other entity's current values with this instance's baseline rather than its
        /// current values.
        /// </summary>
        public bool EqualOriginal(JobResidenceLocation obj)
        {
            if (obj.CountryId != _originalData.CountryId) {return (false);}
            if (obj.JobId != _originalData.JobId) {return (false);}
            if (obj.Created != _originalData.Created) {return (false);}
            if (obj.LastUpdated != _originalData.LastUpdated) {return (false);}
            return (true);
        }

        /// <summary>
        /// Delegates to the current snapshot, so the output reflects unsaved edits.
        /// </summary>
        public override string ToString() {
            return _entityData.ToString();
        }

        /// <summary>
        /// Plain value holder with public fields, used for both the current and the baseline
        /// snapshot.
        /// </summary>
        public class JobResidenceLocationEntityData : ICloneable
        {
            public Int32 CountryId;
            public Int32 JobId;
            public Nullable<DateTime> Created;
            public Nullable<DateTime> LastUpdated;
            private Country _country = null;
            private Job _job = null;

            public Country Country {
                get {
                    return _country;
                }
                set {
                    _country = value;
                }
            }

            public Job Job {
                get {
                    return _job;
                }
                set {
                    _job = value;
                }
            }
        
            /// <summary>
            /// Shallow copy: scalar fields are duplicated, but Country and Job still point to the
            /// same objects.
            /// </summary>
            public JobResidenceLocationEntityData Copy()
            {
                JobResidenceLocationEntityData entityData = new JobResidenceLocationEntityData();
                entityData.CountryId = this.CountryId;
                entityData.JobId = this.JobId;
                entityData.Created = this.Created;
                entityData.LastUpdated = this.LastUpdated;
                entityData.Country = this.Country;
                entityData.Job = this.Job;
                return (entityData);
            }

            public object Clone()
            {
                return (this.Copy());
            }

            /// <summary>
            /// Writes one tag-wrapped line per scalar field, for example
            /// "&lt;CountryId&gt;5&lt;/CountryId&gt;" and a newline; a null Created gives an empty
            /// "&lt;Created&gt;&lt;/Created&gt;" line. Country and Job are left out.
            /// </summary>
            public override string ToString() {
                StringBuilder buffer = new StringBuilder();
                buffer.AppendFormat("<CountryId>{0}</CountryId>{1}", CountryId.ToString(), Environment.NewLine);
                buffer.AppendFormat("<JobId>{0}</JobId>{1}", JobId.ToString(), Environment.NewLine);
                buffer.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                buffer.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                return (buffer.ToString());
            }
        }
    }
}
