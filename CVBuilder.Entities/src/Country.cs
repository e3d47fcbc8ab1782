/*
 * Holds one country record as two CountryEntityData snapshots: the working values and the values
 * last accepted. Property setters write only to the working snapshot, call the base class's
 * changing and changed notifications, and move the entity state from None to Changed. Changing
 * CountryId also pushes the new id into each child record held in the seven related lists.
 * AcceptChanges copies working into original, CancelChanges copies original back into working, and
 * HasDataChanged and ChangedProperties compare the two field by field. Copies are shallow: the
 * logo array and the child lists are shared, not duplicated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
    /// <summary>
    /// Country Class (Entity)
    /// </summary>
    public class Country : EntityBase, System.ICloneable
    {
        /// <summary>
        /// Working values that every public property reads and writes.
        /// </summary>
        private CountryEntityData _entityData;
        /// <summary>
        /// Baseline for change detection, replaced only by AcceptChanges. CancelChanges copies it
        /// back into _entityData.
        /// </summary>
        private CountryEntityData _originalData;

        #region Constructors

        /// <summary>
        /// Both snapshots start empty, so CountryId is 0 and every reference or nullable field is
        /// null in each of them.
        /// </summary>
        public Country()
            : base()
        {
            _entityData = new CountryEntityData();
            _originalData = new CountryEntityData();
        }

        /// <summary>
        /// Only the working snapshot is filled and _originalData keeps its defaults. With countryId
        /// 5, HasDataChanged is therefore true and ChangedProperties lists CountryId until
        /// AcceptChanges is called.
        /// </summary>
        public Country(int countryId, string arCountryName, byte[] countryLogo, DateTime? created, string enCountryName, DateTime? lastUpdated, Int32? noOFJobs)
            : base()
        {
            _entityData = new CountryEntityData();
            _originalData = new CountryEntityData();

            // Fields are assigned directly rather than through the properties, so no change
            // notifications fire and the entity state is not touched.
            _entityData.CountryId = countryId;
            _entityData.arCountryName = arCountryName;
            _entityData.CountryLogo = countryLogo;
            _entityData.Created = created;
            _entityData.enCountryName = enCountryName;
            _entityData.LastUpdated = lastUpdated;
            _entityData.NoOFJobs = noOFJobs;
        }

        #endregion


        #region Create Method

        /// <summary>
        /// Same result as the parameterised constructor. It starts from the empty constructor and
        /// writes the private data directly, so the original snapshot also stays at its defaults
        /// here.
        /// </summary>
        public static Country CreateCountry(int countryId, string arCountryName, byte[] countryLogo, DateTime? created, string enCountryName, DateTime? lastUpdated, Int32? noOFJobs)
        {
            Country country = new Country();
            country._entityData.CountryId = countryId;
            country._entityData.arCountryName = arCountryName;
            country._entityData.CountryLogo = countryLogo;
            country._entityData.Created = created;
            country._entityData.enCountryName = enCountryName;
            country._entityData.LastUpdated = lastUpdated;
            country._entityData.NoOFJobs = noOFJobs;

            return country;
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// CountryId : Int32
        /// </summary>
        public Int32 CountryId
        {
            get { return _entityData.CountryId; }

            set
            {
                // The guard means assigning the current value again does nothing, so no
                // notifications fire and the state does not change.
                if (_entityData.CountryId != value)
                {
                    SendPropertyChanging();
                    _entityData.CountryId = value;

                    // Reading any of these lists through the data object creates an empty list
                    // when none is set. These checks therefore always pass, and after an id change
                    // all seven lists exist, though they may be empty.
                    if (_entityData.CityList != null)
                    {
                        // Each child's own CountryId setter is used, so each child goes through
                        // its own change handling rather than having its data patched directly.
                        foreach (City city in _entityData.CityList)
                        {
                            city.CountryId = _entityData.CountryId;
                        }
                    }

                    if (_entityData.CVEducationList != null)
                    {
                        foreach (CVEducation cVEducation in _entityData.CVEducationList)
                        {
                            cVEducation.CountryId = _entityData.CountryId;
                        }
                    }

                    if (_entityData.CVExperienceList != null)
                    {
                        foreach (CVExperience cVExperience in _entityData.CVExperienceList)
                        {
                            cVExperience.CountryId = _entityData.CountryId;
                        }
                    }

                    if (_entityData.CVRequiredCountryList != null)
                    {
                        foreach (CVRequiredCountry cVRequiredCountry in _entityData.CVRequiredCountryList)
                        {
                            cVRequiredCountry.CountryId = _entityData.CountryId;
                        }
                    }

                    // Jobs hold the country id in JobCountryId, not CountryId, so this foreign key
                    // is kept in step under that name.
                    if (_entityData.JobList != null)
                    {
                        foreach (Job job in _entityData.JobList)
                        {
                            job.JobCountryId = _entityData.CountryId;
                        }
                    }

                    if (_entityData.JobResidenceLocationList != null)
                    {
                        foreach (JobResidenceLocation jobResidenceLocation in _entityData.JobResidenceLocationList)
                        {
                            jobResidenceLocation.CountryId = _entityData.CountryId;
                        }
                    }

                    if (_entityData.JobSeekerList != null)
                    {
                        foreach (JobSeeker jobSeeker in _entityData.JobSeekerList)
                        {
                            jobSeeker.CountryId = _entityData.CountryId;
                        }
                    }


                    // The changed notification is raised only after the children are updated, so a
                    // listener sees the new id on both the country and its dependents.
                    SendPropertyChanged("CountryId");

                    // The state moves only from None to Changed; any other state is left as it
                    // was. Only AcceptChanges and CancelChanges set it back to None.
                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// arCountryName : String
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 100.")]
        public String arCountryName
        {
            get { return _entityData.arCountryName; }

            set
            {
                // String inequality compares the text, so assigning an equal string from another
                // instance counts as no change. The 0 to 100 length rule above only applies when a
                // validator is run on the entity; this setter accepts any length.
                if (_entityData.arCountryName != value)
                {
                    SendPropertyChanging();
                    _entityData.arCountryName = value;

                    SendPropertyChanged("arCountryName");

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// CountryLogo : Byte[]
        /// </summary>
        public Byte[] CountryLogo
        {
            get { return _entityData.CountryLogo; }

            set
            {
                // Array inequality compares references, not contents. Assigning a new array
                // holding identical bytes still counts as a change, while changing bytes inside
                // the stored array is not detected.
                if (_entityData.CountryLogo != value)
                {
                    SendPropertyChanging();
                    _entityData.CountryLogo = value;

                    SendPropertyChanged("CountryLogo");

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// Created : DateTime
        /// </summary>
        public DateTime? Created
        {
            get { return _entityData.Created; }

            set
            {
                // Lifted nullable comparison: null against null is equal, and null against any
                // date is a change.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;

                    SendPropertyChanged("Created");

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// enCountryName : String
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 100.")]
        public String enCountryName
        {
            get { return _entityData.enCountryName; }

            set
            {
                // Same value comparison and unenforced length rule as arCountryName.
                if (_entityData.enCountryName != value)
                {
                    SendPropertyChanging();
                    _entityData.enCountryName = value;

                    SendPropertyChanged("enCountryName");

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// LastUpdated : DateTime
        /// </summary>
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

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }


        /// <summary>
        /// NoOFJobs : Int32
        /// </summary>
        public Int32? NoOFJobs
        {
            get { return _entityData.NoOFJobs; }

            set
            {
                // A null job count and a count of 0 are different values here, so moving from null
                // to 0 marks the entity Changed.
                if (_entityData.NoOFJobs != value)
                {
                    SendPropertyChanging();
                    _entityData.NoOFJobs = value;

                    SendPropertyChanged("NoOFJobs");

                    if (_entityState == EntityState.None)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        #endregion


        #region Public NonBrowsable Properties

        /// <summary>
        /// These list properties pass straight through to the working data. Replacing a list raises
        /// no notification, leaves the entity state unchanged, and is not seen by HasDataChanged or
        /// ChangedProperties.
        /// </summary>
        public List<City> CityList
        {
            get { return _entityData.CityList; }
            set { _entityData.CityList = value; }
        }

        public List<CVEducation> CVEducationList
        {
            get { return _entityData.CVEducationList; }
            set { _entityData.CVEducationList = value; }
        }

        public List<CVExperience> CVExperienceList
        {
            get { return _entityData.CVExperienceList; }
            set { _entityData.CVExperienceList = value; }
        }

        public List<CVRequiredCountry> CVRequiredCountryList
        {
            get { return _entityData.CVRequiredCountryList; }
            set { _entityData.CVRequiredCountryList = value; }
        }

        public List<Job> JobList
        {
            get { return _entityData.JobList; }
            set { _entityData.JobList = value; }
        }

        public List<JobResidenceLocation> JobResidenceLocationList
        {
            get { return _entityData.JobResidenceLocationList; }
            set { _entityData.JobResidenceLocationList = value; }
        }

        public List<JobSeeker> JobSeekerList
        {
            get { return _entityData.JobSeekerList; }
            set { _entityData.JobSeekerList = value; }
        }

        #endregion


        #region Original Data

        /// <summary>
        /// Returns the live original snapshot, not a copy, so a caller who changes its fields also
        /// changes the baseline used by HasDataChanged and CancelChanges.
        /// </summary>
        public CountryEntityData OriginalData { get { return _originalData; } }

        #endregion


        #region Structures

        #region Internal Entity Data Structure: CountryEntityData

        /// <summary>
        /// Plain holder of one set of country values plus the related child lists. Scalar values
        /// are public fields. The lists sit behind properties that create an empty list on first
        /// read.
        /// </summary>
        public class CountryEntityData : System.ICloneable
        {
            #region Private Members

            /// <summary>
            /// Backing fields stay null until a list is assigned or first read.
            /// </summary>
            private List<City> _cityList;
            private List<CVEducation> _cVEducationList;
            private List<CVExperience> _cVExperienceList;
            private List<CVRequiredCountry> _cVRequiredCountryList;
            private List<Job> _jobList;
            private List<JobResidenceLocation> _jobResidenceLocationList;
            private List<JobSeeker> _jobSeekerList;
            #endregion


            #region Public Fields

            /// <summary>
            /// Public fields with no notification or state tracking. The Country properties add
            /// that behaviour on top.
            /// </summary>
            public Int32 CountryId;
            public String arCountryName;
            public Byte[] CountryLogo;
            public DateTime? Created;
            public String enCountryName;
            public DateTime? LastUpdated;
            public Int32? NoOFJobs;
            #endregion


            #region Public Properties

            public List<City> CityList
            {
                set { _cityList = value; }

                get
                {
                    // Lazy creation: a read right after the list is set to null returns a fresh
                    // empty list, never null.
                    if (_cityList == null)
                    {
                        _cityList = new List<City>();
                    }
                    return _cityList;
                }
            }

            public List<CVEducation> CVEducationList
            {
                set { _cVEducationList = value; }

                get
                {
                    if (_cVEducationList == null)
                    {
                        _cVEducationList = new List<CVEducation>();
                    }
                    return _cVEducationList;
                }
            }

            public List<CVExperience> CVExperienceList
            {
                set { _cVExperienceList = value; }

                get
                {
                    if (_cVExperienceList == null)
                    {
                        _cVExperienceList = new List<CVExperience>();
                    }
                    return _cVExperienceList;
                }
            }

            public List<CVRequiredCountry> CVRequiredCountryList
            {
                set { _cVRequiredCountryList = value; }

                get
                {
                    if (_cVRequiredCountryList == null)
                    {
                        _cVRequiredCountryList = new List<CVRequiredCountry>();
                    }
                    return _cVRequiredCountryList;
                }
            }

            public List<Job> JobList
            {
                set { _jobList = value; }

                get
                {
                    if (_jobList == null)
                    {
                        _jobList = new List<Job>();
                    }
                    return _jobList;
                }
            }

            public List<JobResidenceLocation> JobResidenceLocationList
            {
                set { _jobResidenceLocationList = value; }

                get
                {
                    if (_jobResidenceLocationList == null)
                    {
                        _jobResidenceLocationList = new List<JobResidenceLocation>();
                    }
                    return _jobResidenceLocationList;
                }
            }

            public List<JobSeeker> JobSeekerList
            {
                set { _jobSeekerList = value; }

                get
                {
                    if (_jobSeekerList == null)
                    {
                        _jobSeekerList = new List<JobSeeker>();
                    }
                    return _jobSeekerList;
                }
            }

            #endregion


            #region Construction

            public CountryEntityData()
            {
            }


            #region ICloneable Members

            /// <summary>
            /// Value-type and nullable fields are copied; string, array and list references are
            /// shared. Reading the lists through their getters here also creates empty lists on the
            /// source when they were unset, so source and copy end up holding the same list
            /// objects.
            /// </summary>
            public CountryEntityData Copy()
            {
                CountryEntityData countryEntityData = new CountryEntityData();

                countryEntityData.CountryId = CountryId;
                countryEntityData.arCountryName = arCountryName;
                countryEntityData.CountryLogo = CountryLogo;
                countryEntityData.Created = Created;
                countryEntityData.enCountryName = enCountryName;
                countryEntityData.LastUpdated = LastUpdated;
                countryEntityData.NoOFJobs = NoOFJobs;

                // Because the lists are shared, adding a City through either snapshot shows up in
                // both, and CancelChanges cannot undo list edits.
                countryEntityData.CityList = CityList;
                countryEntityData.CVEducationList = CVEducationList;
                countryEntityData.CVExperienceList = CVExperienceList;
                countryEntityData.CVRequiredCountryList = CVRequiredCountryList;
                countryEntityData.JobList = JobList;
                countryEntityData.JobResidenceLocationList = JobResidenceLocationList;
                countryEntityData.JobSeekerList = JobSeekerList;

                return countryEntityData;
            }

            /// <summary>
            /// Creates new object that is a copy of the current instance.
            /// </summary>
            /// <returns>
            /// A new object that is a copy of this instance.
            /// </returns>
            public object Clone()
            {
                // Returns the same shallow copy as Copy, typed as object to satisfy ICloneable.
                return Copy();
            }

            #endregion


            /// <summary>
            /// Converts to string.
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // Builds one tag-wrapped line per field, each ending with Environment.NewLine. For
                // CountryId 5, enCountryName "Egypt" and everything else null, the output is the
                // CountryId, Created, enCountryName, LastUpdated and NoOFJobs lines, with empty
                // content in the nullable tags.
                StringBuilder countryText = new StringBuilder();

                countryText.AppendFormat("<CountryId>{0}</CountryId>{1}", CountryId.ToString(), Environment.NewLine);
                // Null reference fields are left out entirely, while null nullable fields still
                // produce a tag whose content is an empty string.
                if (arCountryName != null)
                {
                    countryText.AppendFormat("<arCountryName>{0}</arCountryName>{1}", arCountryName.ToString(), Environment.NewLine);
                }
                if (CountryLogo != null)
                {
                    // An array's ToString gives its type name "System.Byte[]", so only the
                    // presence of a logo shows in the text, not its bytes.
                    countryText.AppendFormat("<CountryLogo>{0}</CountryLogo>{1}", CountryLogo.ToString(), Environment.NewLine);
                }
                countryText.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                if (enCountryName != null)
                {
                    countryText.AppendFormat("<enCountryName>{0}</enCountryName>{1}", enCountryName.ToString(), Environment.NewLine);
                }
                countryText.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                countryText.AppendFormat("<NoOFJobs>{0}</NoOFJobs>{1}", NoOFJobs.ToString(), Environment.NewLine);

                return countryText.ToString();
            }
            #endregion
        }
        #endregion

        #endregion


        #region ICloneable Members

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns></returns>
        public Country Copy()
        {
            // Starts from an empty Country, then replaces both snapshots with fresh shallow
            // copies. Scalar edits on the copy stay separate from this instance, but the child
            // lists and logo array are still shared.
            Country copy = new Country();

            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            // State, event suspension flag and tag come from the base class and are carried over
            // as is, so a Changed entity copies as Changed.
            copy._entityState = _entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;

            return copy;
        }

        /// <summary>
        /// Creates new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Clone returns the same copy as Copy, boxed as object for ICloneable.
            return Copy();
        }
        #endregion


        #region IEntity Interface Implementation

        /// <summary>
        /// Retains the new data and sets the EntityState to the default value (None)
        /// </summary>
        public override void AcceptChanges()
        {
            // Takes a copy rather than the same object, so later setter writes to _entityData do
            // not also change the baseline. List instances are still shared between the two.
            _originalData = _entityData.Copy();
            _entityState = EntityState.None;
        }


        /// <summary>
        /// Restore the original data and sets the EntityState to the default value (None)
        /// </summary>
        public override void CancelChanges()
        {
            // Restores scalar fields only. Child list edits stay because both snapshots hold the
            // same lists, and no property notifications are raised for the restored values.
            _entityData = _originalData.Copy();
            _entityState = EntityState.None;
        }


        /// <summary>
        /// Tests if any data in the entity been changed
        /// </summary>
        /// <returns></returns>
        public override bool HasDataChanged()
        {
            // Non-short-circuit | evaluates every comparison, giving the same answer as checking
            // each field. The seven scalar fields are compared with the same rules as the setters,
            // and the child lists are never considered.
            bool Result = false;
            Result = Result | (this._entityData.CountryId != this._originalData.CountryId);
            Result = Result | (this._entityData.arCountryName != this._originalData.arCountryName);
            Result = Result | (this._entityData.CountryLogo != this._originalData.CountryLogo);
            Result = Result | (this._entityData.Created != this._originalData.Created);
            Result = Result | (this._entityData.enCountryName != this._originalData.enCountryName);
            Result = Result | (this._entityData.LastUpdated != this._originalData.LastUpdated);
            Result = Result | (this._entityData.NoOFJobs != this._originalData.NoOFJobs);
            return Result;
        }


        /// <summary>
        /// Returns a collecton of properties which have been changed
        /// </summary>
        /// <returns></returns>
        public override Collection<string> ChangedProperties()
        {
            // Names are added in a fixed order, CountryId first and NoOFJobs last, and each at
            // most once. If nothing differs, an empty collection is returned, not null.
            Collection<string> changedProperties = new Collection<string>();

            if (this._entityData.CountryId != this._originalData.CountryId)
            {
                changedProperties.Add("CountryId");
            }

            if (this._entityData.arCountryName != this._originalData.arCountryName)
            {
                changedProperties.Add("arCountryName");
            }

            // Reference comparison, so a logo replaced by an equal-content array is still
            // reported.
            if (this._entityData.CountryLogo != this._originalData.CountryLogo)
            {
                changedProperties.Add("CountryLogo");
            }

            if (this._entityData.Created != this._originalData.Created)
            {
                changedProperties.Add("Created");
            }

            if (this._entityData.enCountryName != this._originalData.enCountryName)
            {
                changedProperties.Add("enCountryName");
            }

            if (this._entityData.LastUpdated != this._originalData.LastUpdated)
            {
                changedProperties.Add("LastUpdated");
            }

            if (this._entityData.NoOFJobs != this._originalData.NoOFJobs)
            {
                changedProperties.Add("NoOFJobs");
            }



            return changedProperties;
        }
        #endregion


        #region Equality Comparison

        /// <summary>
        /// Test the entities for content equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Country obj)
        {
            // This is an overload taking Country, so calls through object.Equals do not reach it.
            // A null argument throws NullReferenceException on the first line. Only the seven
            // scalar values are compared, and the logo default comparer checks array references,
            // not bytes.
            if (EqualityComparer<Int32>.Default.Equals(obj.CountryId, CountryId) == false) return false;
            if (EqualityComparer<String>.Default.Equals(obj.arCountryName, arCountryName) == false) return false;
            if (EqualityComparer<Byte[]>.Default.Equals(obj.CountryLogo, CountryLogo) == false) return false;
            if (EqualityComparer<DateTime?>.Default.Equals(obj.Created, Created) == false) return false;
            if (EqualityComparer<String>.Default.Equals(obj.enCountryName, enCountryName) == false) return false;
            if (EqualityComparer<DateTime?>.Default.Equals(obj.LastUpdated, LastUpdated) == false) return false;
            if (EqualityComparer<Int32?>.Default.Equals(obj.NoOFJobs, NoOFJobs) == false) return false;
            return true;
        }


        /// <summary>
        /// Test the entities for original content equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool EqualOriginal(Country obj)
        {
            // Compares the argument's current values against this instance's accepted baseline,
            // not its working values. An entity with unaccepted edits can therefore still match a
            // copy of its pre-edit state.
            if (EqualityComparer<Int32>.Default.Equals(obj.CountryId, _originalData.CountryId) == false) return false;
            if (EqualityComparer<String>.Default.Equals(obj.arCountryName, _originalData.arCountryName) == false) return false;
            if (EqualityComparer<Byte[]>.Default.Equals(obj.CountryLogo, _originalData.CountryLogo) == false) return false;
            if (EqualityComparer<DateTime?>.Default.Equals(obj.Created, _originalData.Created) == false) return false;
            if (EqualityComparer<String>.Default.Equals(obj.enCountryName, _originalData.enCountryName) == false) return false;
            if (EqualityComparer<DateTime?>.Default.Equals(obj.LastUpdated, _originalData.LastUpdated) == false) return false;
            if (EqualityComparer<Int32?>.Default.Equals(obj.NoOFJobs, _originalData.NoOFJobs) == false) return false;
            return true;
        }

        #endregion


        public override string ToString()
        {
            // Shows only the working values, in the tag format built by
            // CountryEntityData.ToString.
            return this._entityData.ToString();
        }
    }
}
