/*
 * Holds one job posting as a change-tracked entity. Current values live in one JobEntityData
 * instance, and a second instance holds the snapshot taken at the last AcceptChanges. Property
 * setters write only when the value really changes. They raise change events around the write,
 * move the entity from Unchanged to Changed, and keep foreign-key ids consistent with their
 * related objects. HasDataChanged, ChangedProperties and EqualOriginal compare current values
 * against the snapshot field by field, while AcceptChanges and CancelChanges copy data between the
 * two instances. Copies duplicate scalar fields but share related objects and child lists.
 */
namespace CVBuilder.Entities {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Dawliasoft.Sculpture.DAAB.Entities;

    /// <summary>
    /// Extends EntityBase, from which _entityState, _suspendEntityEvents, _tag and the
    /// SendPropertyChanging/SendPropertyChanged calls are inherited. Every value is kept in the
    /// nested JobEntityData rather than in fields of Job itself, which lets the whole value set be
    /// swapped or copied in one assignment.
    /// </summary>
    public class Job : EntityBase, ICloneable {
        /// <summary>
        /// Current values, read and written by every property. CancelChanges replaces this whole
        /// instance, and Copy gives the new object its own copy of it.
        /// </summary>
        private JobEntityData _entityData;
        /// <summary>
        /// Baseline for HasDataChanged, ChangedProperties and EqualOriginal, and the source that
        /// CancelChanges restores from. Until AcceptChanges runs it keeps JobEntityData defaults (0
        /// for int fields, null for nullables and strings), so a freshly populated Job compares as
        /// changed.
        /// </summary>
        private JobEntityData _originalData;

        /// <summary>
        /// Both instances start with default values. Related objects start null, and the child
        /// lists are not created until something first reads them.
        /// </summary>
        public Job() {
            _entityData = new JobEntityData();
            _originalData = new JobEntityData();

        }

        /// <summary>
        /// Fills only the current values, and by direct field writes. No change events fire, the
        /// entity state is not touched, and _originalData keeps its defaults. Example: new Job(7,
        /// 2, …) followed by HasDataChanged() returns true because JobId 7 differs from the
        /// snapshot's 0. Call AcceptChanges to make the constructor values the baseline.
        /// </summary>
        public Job(int jobId, int careerLevelId, DateTime? closeDate, DateTime? created, int? educationDegreeId, int? emailSettings, Guid? employerId, int? employmentStatusId, int? gender, int? jobCityId, string jobCityName, int jobCountryId, string jobDescription, string jobRefNumber, int? jobStatus, string jobTitle, DateTime? lastUpdated, double? maxMonthSalary, double? minMonthSalary, int? numberOfSearch, int? numberOfViews, DateTime? openDate, string skills, int? yearsOfExperienceId) {
            _entityData = new JobEntityData();
            _originalData = new JobEntityData();

            _entityData.JobId = jobId;
            _entityData.CareerLevelId = careerLevelId;
            _entityData.CloseDate = closeDate;
            _entityData.Created = created;
            _entityData.EducationDegreeId = educationDegreeId;
            _entityData.EmailSettings = emailSettings;
            _entityData.EmployerId = employerId;
            _entityData.EmploymentStatusId = employmentStatusId;
            _entityData.Gender = gender;
            _entityData.JobCityId = jobCityId;
            _entityData.JobCityName = jobCityName;
            _entityData.JobCountryId = jobCountryId;
            _entityData.JobDescription = jobDescription;
            _entityData.JobRefNumber = jobRefNumber;
            _entityData.JobStatus = jobStatus;
            _entityData.JobTitle = jobTitle;
            _entityData.LastUpdated = lastUpdated;
            _entityData.MaxMonthSalary = maxMonthSalary;
            _entityData.MinMonthSalary = minMonthSalary;
            _entityData.NumberOfSearch = numberOfSearch;
            _entityData.NumberOfViews = numberOfViews;
            _entityData.OpenDate = openDate;
            _entityData.Skills = skills;
            _entityData.YearsOfExperienceId = yearsOfExperienceId;

        }

        /// <summary>
        /// Produces the same result as the 24-argument constructor: a parameterless Job followed by
        /// direct field writes. The setters are bypassed, so no events fire, no state change
        /// happens and no JobId is pushed into child lists. The snapshot again keeps its defaults
        /// until AcceptChanges.
        /// </summary>
        public static Job CreateJob(int jobId, int careerLevelId, DateTime? closeDate, DateTime? created, int? educationDegreeId, int? emailSettings, Guid? employerId, int? employmentStatusId, int? gender, int? jobCityId, string jobCityName, int jobCountryId, string jobDescription, string jobRefNumber, int? jobStatus, string jobTitle, DateTime? lastUpdated, double? maxMonthSalary, double? minMonthSalary, int? numberOfSearch, int? numberOfViews, DateTime? openDate, string skills, int? yearsOfExperienceId) {
            Job entity = new Job();
            entity._entityData.JobId = jobId;
            entity._entityData.CareerLevelId = careerLevelId;
            entity._entityData.CloseDate = closeDate;
            entity._entityData.Created = created;
            entity._entityData.EducationDegreeId = educationDegreeId;
            entity._entityData.EmailSettings = emailSettings;
            entity._entityData.EmployerId = employerId;
            entity._entityData.EmploymentStatusId = employmentStatusId;
            entity._entityData.Gender = gender;
            entity._entityData.JobCityId = jobCityId;
            entity._entityData.JobCityName = jobCityName;
            entity._entityData.JobCountryId = jobCountryId;
            entity._entityData.JobDescription = jobDescription;
            entity._entityData.JobRefNumber = jobRefNumber;
            entity._entityData.JobStatus = jobStatus;
            entity._entityData.JobTitle = jobTitle;
            entity._entityData.LastUpdated = lastUpdated;
            entity._entityData.MaxMonthSalary = maxMonthSalary;
            entity._entityData.MinMonthSalary = minMonthSalary;
            entity._entityData.NumberOfSearch = numberOfSearch;
            entity._entityData.NumberOfViews = numberOfViews;
            entity._entityData.OpenDate = openDate;
            entity._entityData.Skills = skills;
            entity._entityData.YearsOfExperienceId = yearsOfExperienceId;
            return entity;
        }

        /// <summary>
        /// Key of the job. Changing it also rewrites the JobId of every child row held in both
        /// child lists, so those children follow the new key.
        /// </summary>
        public int JobId {
            get { return this._entityData.JobId; } 
            set {
                // Assigning the value already stored is a no-op: no events, no child updates and
                // no state change.
                if (this._entityData.JobId != value) {
                    // The changing event is raised before any write, so a handler still sees the
                    // old JobId here and in the children.
                    this.SendPropertyChanging();
                    this._entityData.JobId = value;
                    {
                    // Reading JobIndustryList creates an empty list when none exists, even after
                    // the list was set to null, so this loop never meets a null list. Each child
                    // is given the new id.
                    foreach(JobIndustry item in JobIndustryList) {
                        item.JobId = _entityData.JobId;
                      }
                    }
                    {
                    // The same propagation runs for residence-location children. Both loops finish
                    // before the changed event, so handlers see the job and its children already
                    // in agreement.
                    foreach(JobResidenceLocation item in JobResidenceLocationList) {
                        item.JobId = _entityData.JobId;
                      }
                    }
                    // The changed event carries the property name and fires only after the new
                    // value and child ids are in place.
                    this.SendPropertyChanged("JobId");
                    // Only Unchanged is moved to Changed. Any other state value is left as it is,
                    // so an edit never overwrites a different state already recorded.
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Non-nullable id. A plain != comparison is enough because there is no null case.
        /// </summary>
        public int CareerLevelId {
            get { return this._entityData.CareerLevelId; } 
            set {
                if (this._entityData.CareerLevelId != value) {
                    this.SendPropertyChanging();
                    this._entityData.CareerLevelId = value;
                    // The cached CareerLevel object is cleared so it cannot disagree with the new
                    // id. The CareerLevel setter relies on this and stores its object again after
                    // setting the id.
                    if (_entityData.CareerLevel != null) { _entityData.CareerLevel = null; }
                    this.SendPropertyChanged("CareerLevelId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Date with a null-aware change test. Unlike the id properties, no related object is
        /// attached.
        /// </summary>
        public DateTime? CloseDate {
            get { return this._entityData.CloseDate; } 
            set {
                // Counts as changed when exactly one side is null, or when both hold dates that
                // differ. Example: stored null and new date: HasValue differs, so it is changed.
                // Null to null: both HasValue are false and the second part needs a value, so
                // nothing happens. DateTime equality compares ticks only, so two values at the
                // same tick but with a different Kind count as equal.
                if ((this._entityData.CloseDate.HasValue != value.HasValue) || (this._entityData.CloseDate.HasValue && this._entityData.CloseDate.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.SendPropertyChanging();
                    this._entityData.CloseDate = value;
                    this.SendPropertyChanged("CloseDate");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same null-aware test as CloseDate. Nothing in this class fills it
        /// automatically; it holds whatever the constructor, CreateJob or a caller assigns.
        /// </summary>
        public DateTime? Created {
            get { return this._entityData.Created; } 
            set {
                if ((this._entityData.Created.HasValue != value.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.SendPropertyChanging();
                    this._entityData.Created = value;
                    this.SendPropertyChanged("Created");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Nullable foreign key. Null and 0 are treated as different values.
        /// </summary>
        public int? EducationDegreeId {
            get { return this._entityData.EducationDegreeId; } 
            set {
                // Uses a two-part test for int?. The first part catches differing numbers. The
                // second catches null versus 0, which GetValueOrDefault cannot tell apart.
                // Example: stored null and new value 0 gives 0 != 0, which is false, but
                // Equals(null, 0) is also false, so the change is detected. Stored 3 and new 3
                // leaves both parts false, so nothing happens. Equals here is the static
                // object.Equals(object, object) applied to the boxed nullables.
                if (this._entityData.EducationDegreeId.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.EducationDegreeId, value)) {
                    this.SendPropertyChanging();
                    this._entityData.EducationDegreeId = value;
                    // The stale EducationDegree object is dropped so it cannot describe a
                    // different id than the one now stored.
                    if (_entityData.EducationDegree != null) { _entityData.EducationDegree = null; }
                    this.SendPropertyChanged("EducationDegreeId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Plain nullable setting with no related object. Null and 0 are distinct, as in
        /// EducationDegreeId.
        /// </summary>
        public int? EmailSettings {
            get { return this._entityData.EmailSettings; } 
            set {
                if (this._entityData.EmailSettings.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.EmailSettings, value)) {
                    this.SendPropertyChanging();
                    this._entityData.EmailSettings = value;
                    this.SendPropertyChanged("EmailSettings");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Guid? uses the HasValue form of the test. Example: null to a Guid counts as changed, and
        /// the same Guid twice does not. No related object is cleared.
        /// </summary>
        public Guid? EmployerId {
            get { return this._entityData.EmployerId; } 
            set {
                if ((this._entityData.EmployerId.HasValue != value.HasValue) || (this._entityData.EmployerId.HasValue && this._entityData.EmployerId.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.SendPropertyChanging();
                    this._entityData.EmployerId = value;
                    this.SendPropertyChanged("EmployerId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Nullable foreign key whose change clears the cached EmploymentStatus, so the
        /// EmploymentStatus setter stores its object again afterwards.
        /// </summary>
        public int? EmploymentStatusId {
            get { return this._entityData.EmploymentStatusId; } 
            set {
                if (this._entityData.EmploymentStatusId.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.EmploymentStatusId, value)) {
                    this.SendPropertyChanging();
                    this._entityData.EmploymentStatusId = value;
                    if (_entityData.EmploymentStatus != null) { _entityData.EmploymentStatus = null; }
                    this.SendPropertyChanged("EmploymentStatusId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Plain nullable value, stored as given with no range check. Null and 0 are distinct.
        /// </summary>
        public int? Gender {
            get { return this._entityData.Gender; } 
            set {
                if (this._entityData.Gender.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.Gender, value)) {
                    this.SendPropertyChanging();
                    this._entityData.Gender = value;
                    this.SendPropertyChanged("Gender");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// City foreign key. The City setter fills it from CityId, and changing it here clears the
        /// cached City.
        /// </summary>
        public int? JobCityId {
            get { return this._entityData.JobCityId; } 
            set {
                if (this._entityData.JobCityId.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.JobCityId, value)) {
                    this.SendPropertyChanging();
                    this._entityData.JobCityId = value;
                    // Keeps the City object from describing a different city than JobCityId.
                    if (_entityData.City != null) { _entityData.City = null; }
                    this.SendPropertyChanged("JobCityId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// String comparison with != is by value, ordinal and case-sensitive. "abc" to "ABC" counts
        /// as a change, and null to "" counts as a change. It is stored independently of JobCityId;
        /// neither setter updates the other.
        /// </summary>
        public string JobCityName {
            get { return this._entityData.JobCityName; } 
            set {
                if (this._entityData.JobCityName != value) {
                    this.SendPropertyChanging();
                    this._entityData.JobCityName = value;
                    this.SendPropertyChanged("JobCityName");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Non-nullable country key. A change clears the cached Country, and the Country setter
        /// assigns it from CountryId.
        /// </summary>
        public int JobCountryId {
            get { return this._entityData.JobCountryId; } 
            set {
                if (this._entityData.JobCountryId != value) {
                    this.SendPropertyChanging();
                    this._entityData.JobCountryId = value;
                    if (_entityData.Country != null) { _entityData.Country = null; }
                    this.SendPropertyChanged("JobCountryId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The setter itself accepts any length. The inclusive 0–3000 bound is checked only when
        /// the Enterprise Library validation block validates this object. Example: a 3000-character
        /// description passes and a 3001-character one fails with the attached message.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 3000, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 3000.")]
        public string JobDescription {
            get { return this._entityData.JobDescription; } 
            set {
                if (this._entityData.JobDescription != value) {
                    this.SendPropertyChanging();
                    this._entityData.JobDescription = value;
                    this.SendPropertyChanged("JobDescription");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Free-form reference string with no length attribute. Nothing in this class checks it for
        /// uniqueness.
        /// </summary>
        public string JobRefNumber {
            get { return this._entityData.JobRefNumber; } 
            set {
                if (this._entityData.JobRefNumber != value) {
                    this.SendPropertyChanging();
                    this._entityData.JobRefNumber = value;
                    this.SendPropertyChanged("JobRefNumber");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Nullable status code with no related object. Null and 0 are distinct.
        /// </summary>
        public int? JobStatus {
            get { return this._entityData.JobStatus; } 
            set {
                if (this._entityData.JobStatus.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.JobStatus, value)) {
                    this.SendPropertyChanging();
                    this._entityData.JobStatus = value;
                    this.SendPropertyChanged("JobStatus");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// As with the description, the setter stores any length. The validation block accepts 0 to
        /// 50 characters inclusive, so a 51-character title fails validation.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string JobTitle {
            get { return this._entityData.JobTitle; } 
            set {
                if (this._entityData.JobTitle != value) {
                    this.SendPropertyChanging();
                    this._entityData.JobTitle = value;
                    this.SendPropertyChanged("JobTitle");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing in this class sets this when other properties change. It holds whatever was
        /// assigned last.
        /// </summary>
        public DateTime? LastUpdated {
            get { return this._entityData.LastUpdated; } 
            set {
                if ((this._entityData.LastUpdated.HasValue != value.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.SendPropertyChanging();
                    this._entityData.LastUpdated = value;
                    this.SendPropertyChanged("LastUpdated");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// double? compared with != and the null-versus-0 check. No ordering against MinMonthSalary
        /// is enforced here, so a maximum below the minimum is stored as given.
        /// </summary>
        public double? MaxMonthSalary {
            get { return this._entityData.MaxMonthSalary; } 
            set {
                if (this._entityData.MaxMonthSalary.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.MaxMonthSalary, value)) {
                    this.SendPropertyChanging();
                    this._entityData.MaxMonthSalary = value;
                    this.SendPropertyChanged("MaxMonthSalary");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Lower salary bound, tracked with the same two-part test as MaxMonthSalary.
        /// </summary>
        public double? MinMonthSalary {
            get { return this._entityData.MinMonthSalary; } 
            set {
                if (this._entityData.MinMonthSalary.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.MinMonthSalary, value)) {
                    this.SendPropertyChanging();
                    this._entityData.MinMonthSalary = value;
                    this.SendPropertyChanged("MinMonthSalary");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The setter replaces the count and does not increment it. A caller must read, add and
        /// assign. Null and 0 are distinct.
        /// </summary>
        public int? NumberOfSearch {
            get { return this._entityData.NumberOfSearch; } 
            set {
                if (this._entityData.NumberOfSearch.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.NumberOfSearch, value)) {
                    this.SendPropertyChanging();
                    this._entityData.NumberOfSearch = value;
                    this.SendPropertyChanged("NumberOfSearch");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Replaced as a whole like NumberOfSearch. Assigning the current count again raises no
        /// events.
        /// </summary>
        public int? NumberOfViews {
            get { return this._entityData.NumberOfViews; } 
            set {
                if (this._entityData.NumberOfViews.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.NumberOfViews, value)) {
                    this.SendPropertyChanging();
                    this._entityData.NumberOfViews = value;
                    this.SendPropertyChanged("NumberOfViews");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// No check against CloseDate is made, so an opening date after the closing date is stored
        /// as given.
        /// </summary>
        public DateTime? OpenDate {
            get { return this._entityData.OpenDate; } 
            set {
                if ((this._entityData.OpenDate.HasValue != value.HasValue) || (this._entityData.OpenDate.HasValue && this._entityData.OpenDate.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.SendPropertyChanging();
                    this._entityData.OpenDate = value;
                    this.SendPropertyChanged("OpenDate");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Same 0–3000 inclusive validation bound as JobDescription, enforced only when the
        /// validation block runs.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 3000, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 3000.")]
        public string Skills {
            get { return this._entityData.Skills; } 
            set {
                if (this._entityData.Skills != value) {
                    this.SendPropertyChanging();
                    this._entityData.Skills = value;
                    this.SendPropertyChanged("Skills");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Foreign key whose change clears the cached YearsOfExperience object. That object's
        /// setter fills this from YearsOfExperinceId.
        /// </summary>
        public int? YearsOfExperienceId {
            get { return this._entityData.YearsOfExperienceId; } 
            set {
                if (this._entityData.YearsOfExperienceId.GetValueOrDefault() != value.GetValueOrDefault() || !Equals(this._entityData.YearsOfExperienceId, value)) {
                    this.SendPropertyChanging();
                    this._entityData.YearsOfExperienceId = value;
                    if (_entityData.YearsOfExperience != null) { _entityData.YearsOfExperience = null; }
                    this.SendPropertyChanged("YearsOfExperienceId");
                    if (this._entityState == EntityState.Unchanged) {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Related object for CareerLevelId. When a different object is assigned it is stored and
        /// the events are raised. Then, if it is non-null, its CareeLevelId is pushed through the
        /// CareerLevelId property.
        /// </summary>
        public CareerLevel CareerLevel {
            get {
                return _entityData.CareerLevel;
            }
            
            set {
                if (this._entityData.CareerLevel != value) {
                    this.SendPropertyChanging();
                    this._entityData.CareerLevel = value;
                    this.SendPropertyChanged("CareerLevel");
                    // Order matters here. The CareerLevelId setter clears the stored CareerLevel
                    // when the id changes, so the object is written again afterwards. Example:
                    // stored id 1 and an object whose CareeLevelId is 4 gives id 4, state Changed,
                    // object cleared, then the object restored. Assigning null clears only the
                    // object and leaves the id. This setter by itself does not mark the entity
                    // Changed.
                    if (value != null) { this.CareerLevelId = value.CareeLevelId; this._entityData.CareerLevel = value; }
                }
            }
        }

        /// <summary>
        /// Same pattern as CareerLevel: a non-null City sets JobCityId from CityId, and the object
        /// is then stored again because that id setter clears it.
        /// </summary>
        public City City {
            get {
                return _entityData.City;
            }
            
            set {
                if (this._entityData.City != value) {
                    this.SendPropertyChanging();
                    this._entityData.City = value;
                    this.SendPropertyChanged("City");
                    // The JobCityId setter nulls City when the id changes, which is why City is
                    // reassigned right after.
                    if (value != null) { this.JobCityId = value.CityId; this._entityData.City = value; }
                }
            }
        }

        /// <summary>
        /// A non-null Country sets JobCountryId from CountryId and is stored again afterwards.
        /// Assigning null leaves JobCountryId unchanged.
        /// </summary>
        public Country Country {
            get {
                return _entityData.Country;
            }
            
            set {
                if (this._entityData.Country != value) {
                    this.SendPropertyChanging();
                    this._entityData.Country = value;
                    this.SendPropertyChanged("Country");
                    if (value != null) { this.JobCountryId = value.CountryId; this._entityData.Country = value; }
                }
            }
        }

        /// <summary>
        /// A non-null degree sets EducationDegreeId through its property, which may clear the
        /// object, so it is stored once more.
        /// </summary>
        public EducationDegree EducationDegree {
            get {
                return _entityData.EducationDegree;
            }
            
            set {
                if (this._entityData.EducationDegree != value) {
                    this.SendPropertyChanging();
                    this._entityData.EducationDegree = value;
                    this.SendPropertyChanged("EducationDegree");
                    if (value != null) { this.EducationDegreeId = value.EducationDegreeId; this._entityData.EducationDegree = value; }
                }
            }
        }

        /// <summary>
        /// The setter stores the list as given, with no events and no state change. HasDataChanged
        /// and ChangedProperties ignore list contents.
        /// </summary>
        public List<JobIndustry> JobIndustryList {
            get {
                return _entityData.JobIndustryList;
            }
            
            // Assigning null here is undone on the next read, because the JobEntityData getter
            // then creates a new empty list.
            set {
                _entityData.JobIndustryList = value;
            }
        }

        /// <summary>
        /// Same behaviour as JobIndustryList. The JobId setter pushes its value into every item of
        /// this list too.
        /// </summary>
        public List<JobResidenceLocation> JobResidenceLocationList {
            get {
                return _entityData.JobResidenceLocationList;
            }
            
            set {
                _entityData.JobResidenceLocationList = value;
            }
        }

        /// <summary>
        /// A non-null value copies YearsOfExperinceId into YearsOfExperienceId, then the object is
        /// stored again because the id setter may have cleared it.
        /// </summary>
        public YearsOfExperience YearsOfExperience {
            get {
                return _entityData.YearsOfExperience;
            }
            
            set {
                if (this._entityData.YearsOfExperience != value) {
                    this.SendPropertyChanging();
                    this._entityData.YearsOfExperience = value;
                    this.SendPropertyChanged("YearsOfExperience");
                    if (value != null) { this.YearsOfExperienceId = value.YearsOfExperinceId; this._entityData.YearsOfExperience = value; }
                }
            }
        }

        /// <summary>
        /// A non-null status sets EmploymentStatusId, and the object is written again after that id
        /// setter possibly cleared it.
        /// </summary>
        public EmploymentStatus EmploymentStatus {
            get {
                return _entityData.EmploymentStatus;
            }
            
            set {
                if (this._entityData.EmploymentStatus != value) {
                    this.SendPropertyChanging();
                    this._entityData.EmploymentStatus = value;
                    this.SendPropertyChanged("EmploymentStatus");
                    if (value != null) { this.EmploymentStatusId = value.EmploymentStatusId; this._entityData.EmploymentStatus = value; }
                }
            }
        }

        /// <summary>
        /// Returns the snapshot instance itself, not a copy. Writes made through it change the
        /// baseline used by HasDataChanged and CancelChanges without raising events.
        /// </summary>
        public JobEntityData OriginalData {
            get {
                return this._originalData;
            }
        }

        /// <summary>
        /// Builds an independent Job whose current values and snapshot are separate JobEntityData
        /// instances. The copy carries the same change state as this Job.
        /// </summary>
        public Job Copy() {
            Job copy = new Job();
            // Scalars are duplicated, but related objects and both child lists are shared
            // references. Adding an item to the copy's JobIndustryList adds it here too. Changing
            // JobId on either Job rewrites the JobId of the shared children.
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            // State, the event-suspension flag and the tag are carried over, so the copy reports
            // the same change status as the source.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        /// <summary>
        /// The ICloneable entry point. It returns the same result as Copy, typed as object.
        /// </summary>
        public object Clone() {
            return this.Copy();
        }

        /// <summary>
        /// Makes the current values the new baseline and raises no events. Afterwards
        /// HasDataChanged is false and ChangedProperties is empty until a scalar value differs
        /// again.
        /// </summary>
        public override void AcceptChanges() {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Restores a copy of the snapshot and raises no property events, so bound listeners are
        /// not told about the rollback. Related objects and lists come back as the references the
        /// snapshot holds. Items added to a list shared with the snapshot stay in it.
        /// </summary>
        public override void CancelChanges() {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Compares the 24 scalar fields against the snapshot. Once a difference is found, the ||
        /// short-circuit skips the remaining comparisons. _entityState is not read, so a value
        /// changed and changed back reports false. Example: JobTitle "A" to "B" to "A" leaves state
        /// Changed but returns false.
        /// </summary>
        public override bool HasDataChanged() {
            bool changed = false;
            // Non-nullable and string fields use a plain != comparison.
            changed = changed || (this._entityData.JobId != this._originalData.JobId);
            changed = changed || (this._entityData.CareerLevelId != this._originalData.CareerLevelId);
            changed = changed || (this._entityData.CloseDate.HasValue != this._originalData.CloseDate.HasValue) || (this._entityData.CloseDate.HasValue && this._entityData.CloseDate.GetValueOrDefault() != this._originalData.CloseDate.GetValueOrDefault());
            changed = changed || (this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.GetValueOrDefault() != this._originalData.Created.GetValueOrDefault());
            // Nullable numeric fields use the same null-versus-0 rule as the setters. Example:
            // snapshot 0 and current null counts as changed.
            changed = changed || (this._entityData.EducationDegreeId.GetValueOrDefault() != this._originalData.EducationDegreeId.GetValueOrDefault()) || !Equals(this._entityData.EducationDegreeId, this._originalData.EducationDegreeId);
            changed = changed || (this._entityData.EmailSettings.GetValueOrDefault() != this._originalData.EmailSettings.GetValueOrDefault()) || !Equals(this._entityData.EmailSettings, this._originalData.EmailSettings);
            changed = changed || (this._entityData.EmployerId.HasValue != this._originalData.EmployerId.HasValue) || (this._entityData.EmployerId.HasValue && this._entityData.EmployerId.GetValueOrDefault() != this._originalData.EmployerId.GetValueOrDefault());
            changed = changed || (this._entityData.EmploymentStatusId.GetValueOrDefault() != this._originalData.EmploymentStatusId.GetValueOrDefault()) || !Equals(this._entityData.EmploymentStatusId, this._originalData.EmploymentStatusId);
            changed = changed || (this._entityData.Gender.GetValueOrDefault() != this._originalData.Gender.GetValueOrDefault()) || !Equals(this._entityData.Gender, this._originalData.Gender);
            changed = changed || (this._entityData.JobCityId.GetValueOrDefault() != this._originalData.JobCityId.GetValueOrDefault()) || !Equals(this._entityData.JobCityId, this._originalData.JobCityId);
            changed = changed || (this._entityData.JobCityName != this._originalData.JobCityName);
            changed = changed || (this._entityData.JobCountryId != this._originalData.JobCountryId);
            changed = changed || (this._entityData.JobDescription != this._originalData.JobDescription);
            changed = changed || (this._entityData.JobRefNumber != this._originalData.JobRefNumber);
            changed = changed || (this._entityData.JobStatus.GetValueOrDefault() != this._originalData.JobStatus.GetValueOrDefault()) || !Equals(this._entityData.JobStatus, this._originalData.JobStatus);
            changed = changed || (this._entityData.JobTitle != this._originalData.JobTitle);
            changed = changed || (this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.GetValueOrDefault() != this._originalData.LastUpdated.GetValueOrDefault());
            changed = changed || (this._entityData.MaxMonthSalary.GetValueOrDefault() != this._originalData.MaxMonthSalary.GetValueOrDefault()) || !Equals(this._entityData.MaxMonthSalary, this._originalData.MaxMonthSalary);
            changed = changed || (this._entityData.MinMonthSalary.GetValueOrDefault() != this._originalData.MinMonthSalary.GetValueOrDefault()) || !Equals(this._entityData.MinMonthSalary, this._originalData.MinMonthSalary);
            changed = changed || (this._entityData.NumberOfSearch.GetValueOrDefault() != this._originalData.NumberOfSearch.GetValueOrDefault()) || !Equals(this._entityData.NumberOfSearch, this._originalData.NumberOfSearch);
            changed = changed || (this._entityData.NumberOfViews.GetValueOrDefault() != this._originalData.NumberOfViews.GetValueOrDefault()) || !Equals(this._entityData.NumberOfViews, this._originalData.NumberOfViews);
            changed = changed || (this._entityData.OpenDate.HasValue != this._originalData.OpenDate.HasValue) || (this._entityData.OpenDate.HasValue && this._entityData.OpenDate.GetValueOrDefault() != this._originalData.OpenDate.GetValueOrDefault());
            changed = changed || (this._entityData.Skills != this._originalData.Skills);
            changed = changed || (this._entityData.YearsOfExperienceId.GetValueOrDefault() != this._originalData.YearsOfExperienceId.GetValueOrDefault()) || !Equals(this._entityData.YearsOfExperienceId, this._originalData.YearsOfExperienceId);
            return changed;
        }

        /// <summary>
        /// Returns the names of the differing scalar fields in declaration order, or an empty
        /// collection when nothing differs. Example: after editing only JobTitle and Skills it
        /// holds "JobTitle" then "Skills". Related objects and lists are never listed.
        /// </summary>
        public override Collection<string> ChangedProperties() {
            Collection<string> properties = new Collection<string>();
            // Each check is independent, so every differing field is added, unlike HasDataChanged,
            // which stops at the first difference.
            if (this._entityData.JobId!= this._originalData.JobId) {
                properties.Add("JobId");
            }
            if (this._entityData.CareerLevelId!= this._originalData.CareerLevelId) {
                properties.Add("CareerLevelId");
            }
            // Dates and the Guid use the HasValue test. Null against a value is listed, and null
            // against null is not.
            if (this._entityData.CloseDate.HasValue != this._originalData.CloseDate.HasValue || (this._entityData.CloseDate.HasValue && this._entityData.CloseDate.GetValueOrDefault() != this._originalData.CloseDate.GetValueOrDefault())) {
                properties.Add("CloseDate");
            }
            if (this._entityData.Created.HasValue != this._originalData.Created.HasValue || (this._entityData.Created.HasValue && this._entityData.Created.GetValueOrDefault() != this._originalData.Created.GetValueOrDefault())) {
                properties.Add("Created");
            }
            // Nullable numbers use GetValueOrDefault plus object.Equals, so a switch between null
            // and 0 is listed.
            if (this._entityData.EducationDegreeId.GetValueOrDefault() != this._originalData.EducationDegreeId.GetValueOrDefault() || !Equals(this._entityData.EducationDegreeId, this._originalData.EducationDegreeId)) {
                properties.Add("EducationDegreeId");
            }
            if (this._entityData.EmailSettings.GetValueOrDefault() != this._originalData.EmailSettings.GetValueOrDefault() || !Equals(this._entityData.EmailSettings, this._originalData.EmailSettings)) {
                properties.Add("EmailSettings");
            }
            if (this._entityData.EmployerId.HasValue != this._originalData.EmployerId.HasValue || (this._entityData.EmployerId.HasValue && this._entityData.EmployerId.GetValueOrDefault() != this._originalData.EmployerId.GetValueOrDefault())) {
                properties.Add("EmployerId");
            }
            if (this._entityData.EmploymentStatusId.GetValueOrDefault() != this._originalData.EmploymentStatusId.GetValueOrDefault() || !Equals(this._entityData.EmploymentStatusId, this._originalData.EmploymentStatusId)) {
                properties.Add("EmploymentStatusId");
            }
            if (this._entityData.Gender.GetValueOrDefault() != this._originalData.Gender.GetValueOrDefault() || !Equals(this._entityData.Gender, this._originalData.Gender)) {
                properties.Add("Gender");
            }
            if (this._entityData.JobCityId.GetValueOrDefault() != this._originalData.JobCityId.GetValueOrDefault() || !Equals(this._entityData.JobCityId, this._originalData.JobCityId)) {
                properties.Add("JobCityId");
            }
            if (this._entityData.JobCityName!= this._originalData.JobCityName) {
                properties.Add("JobCityName");
            }
            if (this._entityData.JobCountryId!= this._originalData.JobCountryId) {
                properties.Add("JobCountryId");
            }
            if (this._entityData.JobDescription!= this._originalData.JobDescription) {
                properties.Add("JobDescription");
            }
            if (this._entityData.JobRefNumber!= this._originalData.JobRefNumber) {
                properties.Add("JobRefNumber");
            }
            if (this._entityData.JobStatus.GetValueOrDefault() != this._originalData.JobStatus.GetValueOrDefault() || !Equals(this._entityData.JobStatus, this._originalData.JobStatus)) {
                properties.Add("JobStatus");
            }
            if (this._entityData.JobTitle!= this._originalData.JobTitle) {
                properties.Add("JobTitle");
            }
            if (this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.GetValueOrDefault() != this._originalData.LastUpdated.GetValueOrDefault())) {
                properties.Add("LastUpdated");
            }
            if (this._entityData.MaxMonthSalary.GetValueOrDefault() != this._originalData.MaxMonthSalary.GetValueOrDefault() || !Equals(this._entityData.MaxMonthSalary, this._originalData.MaxMonthSalary)) {
                properties.Add("MaxMonthSalary");
            }
            if (this._entityData.MinMonthSalary.GetValueOrDefault() != this._originalData.MinMonthSalary.GetValueOrDefault() || !Equals(this._entityData.MinMonthSalary, this._originalData.MinMonthSalary)) {
                properties.Add("MinMonthSalary");
            }
            if (this._entityData.NumberOfSearch.GetValueOrDefault() != this._originalData.NumberOfSearch.GetValueOrDefault() || !Equals(this._entityData.NumberOfSearch, this._originalData.NumberOfSearch)) {
                properties.Add("NumberOfSearch");
            }
            if (this._entityData.NumberOfViews.GetValueOrDefault() != this._originalData.NumberOfViews.GetValueOrDefault() || !Equals(this._entityData.NumberOfViews, this._originalData.NumberOfViews)) {
                properties.Add("NumberOfViews");
            }
            if (this._entityData.OpenDate.HasValue != this._originalData.OpenDate.HasValue || (this._entityData.OpenDate.HasValue && this._entityData.OpenDate.GetValueOrDefault() != this._originalData.OpenDate.GetValueOrDefault())) {
                properties.Add("OpenDate");
            }
            if (this._entityData.Skills!= this._originalData.Skills) {
                properties.Add("Skills");
            }
            if (this._entityData.YearsOfExperienceId.GetValueOrDefault() != this._originalData.YearsOfExperienceId.GetValueOrDefault() || !Equals(this._entityData.YearsOfExperienceId, this._originalData.YearsOfExperienceId)) {
                properties.Add("YearsOfExperienceId");
            }
            return properties;
        }

        /// <summary>
        /// Compares the current values of both Jobs field by field and returns false at the first
        /// difference. obj must not be null, because reading obj.JobId on null throws
        /// NullReferenceException. State, snapshots, related objects and child lists are not
        /// compared. This overload takes a Job and is separate from object.Equals(object).
        /// </summary>
        public Boolean Equals(Job obj)  {
            if (obj.JobId != this.JobId) {
                return false;
            }
            if (obj.CareerLevelId != this.CareerLevelId) {
                return false;
            }
            // These comparisons go through the public properties, so they read each Job's current
            // JobEntityData.
            if (obj.CloseDate.HasValue != this.CloseDate.HasValue || (obj.CloseDate.HasValue && obj.CloseDate.GetValueOrDefault() != this.CloseDate.GetValueOrDefault()))
                return false;
            if (obj.Created.HasValue != this.Created.HasValue || (obj.Created.HasValue && obj.Created.GetValueOrDefault() != this.Created.GetValueOrDefault()))
                return false;
            // The two-argument Equals call resolves to the static object.Equals(object, object),
            // not to this one-argument overload.
            if (obj.EducationDegreeId.GetValueOrDefault() != this.EducationDegreeId.GetValueOrDefault() || !Equals(obj.EducationDegreeId, this.EducationDegreeId))
                return false;
            if (obj.EmailSettings.GetValueOrDefault() != this.EmailSettings.GetValueOrDefault() || !Equals(obj.EmailSettings, this.EmailSettings))
                return false;
            if (obj.EmployerId.HasValue != this.EmployerId.HasValue || (obj.EmployerId.HasValue && obj.EmployerId.GetValueOrDefault() != this.EmployerId.GetValueOrDefault()))
                return false;
            if (obj.EmploymentStatusId.GetValueOrDefault() != this.EmploymentStatusId.GetValueOrDefault() || !Equals(obj.EmploymentStatusId, this.EmploymentStatusId))
                return false;
            if (obj.Gender.GetValueOrDefault() != this.Gender.GetValueOrDefault() || !Equals(obj.Gender, this.Gender))
                return false;
            if (obj.JobCityId.GetValueOrDefault() != this.JobCityId.GetValueOrDefault() || !Equals(obj.JobCityId, this.JobCityId))
                return false;
            if (obj.JobCityName != this.JobCityName) {
                return false;
            }
            if (obj.JobCountryId != this.JobCountryId) {
                return false;
            }
            if (obj.JobDescription != this.JobDescription) {
                return false;
            }
            if (obj.JobRefNumber != this.JobRefNumber) {
                return false;
            }
            if (obj.JobStatus.GetValueOrDefault() != this.JobStatus.GetValueOrDefault() || !Equals(obj.JobStatus, this.JobStatus))
                return false;
            if (obj.JobTitle != this.JobTitle) {
                return false;
            }
            if (obj.LastUpdated.HasValue != this.LastUpdated.HasValue || (obj.LastUpdated.HasValue && obj.LastUpdated.GetValueOrDefault() != this.LastUpdated.GetValueOrDefault()))
                return false;
            if (obj.MaxMonthSalary.GetValueOrDefault() != this.MaxMonthSalary.GetValueOrDefault() || !Equals(obj.MaxMonthSalary, this.MaxMonthSalary))
                return false;
            if (obj.MinMonthSalary.GetValueOrDefault() != this.MinMonthSalary.GetValueOrDefault() || !Equals(obj.MinMonthSalary, this.MinMonthSalary))
                return false;
            if (obj.NumberOfSearch.GetValueOrDefault() != this.NumberOfSearch.GetValueOrDefault() || !Equals(obj.NumberOfSearch, this.NumberOfSearch))
                return false;
            if (obj.NumberOfViews.GetValueOrDefault() != this.NumberOfViews.GetValueOrDefault() || !Equals(obj.NumberOfViews, this.NumberOfViews))
                return false;
            if (obj.OpenDate.HasValue != this.OpenDate.HasValue || (obj.OpenDate.HasValue && obj.OpenDate.GetValueOrDefault() != this.OpenDate.GetValueOrDefault()))
                return false;
            if (obj.Skills != this.Skills) {
                return false;
            }
            if (obj.YearsOfExperienceId.GetValueOrDefault() != this.YearsOfExperienceId.GetValueOrDefault() || !Equals(obj.YearsOfExperienceId, this.YearsOfExperienceId))
                return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values with this Job's snapshot, using the same per-field rules
        /// as Equals. Example: after editing JobTitle without AcceptChanges, job.EqualOriginal(job)
        /// returns false. obj must not be null.
        /// </summary>
        public Boolean EqualOriginal(Job obj)  {
            if (obj.JobId != this._originalData.JobId) {
                return false;
            }
            if (obj.CareerLevelId != this._originalData.CareerLevelId) {
                return false;
            }
            if (obj.CloseDate.HasValue != this._originalData.CloseDate.HasValue || (obj.CloseDate.HasValue && obj.CloseDate.GetValueOrDefault() != this._originalData.CloseDate.GetValueOrDefault()))
                return false;
            if (obj.Created.HasValue != this._originalData.Created.HasValue || (obj.Created.HasValue && obj.Created.GetValueOrDefault() != this._originalData.Created.GetValueOrDefault()))
                return false;
            if (obj.EducationDegreeId.GetValueOrDefault() != this._originalData.EducationDegreeId.GetValueOrDefault() || !Equals(obj.EducationDegreeId, this._originalData.EducationDegreeId))
                return false;
            if (obj.EmailSettings.GetValueOrDefault() != this._originalData.EmailSettings.GetValueOrDefault() || !Equals(obj.EmailSettings, this._originalData.EmailSettings))
                return false;
            if (obj.EmployerId.HasValue != this._originalData.EmployerId.HasValue || (obj.EmployerId.HasValue && obj.EmployerId.GetValueOrDefault() != this._originalData.EmployerId.GetValueOrDefault()))
                return false;
            if (obj.EmploymentStatusId.GetValueOrDefault() != this._originalData.EmploymentStatusId.GetValueOrDefault() || !Equals(obj.EmploymentStatusId, this._originalData.EmploymentStatusId))
                return false;
            if (obj.Gender.GetValueOrDefault() != this._originalData.Gender.GetValueOrDefault() || !Equals(obj.Gender, this._originalData.Gender))
                return false;
            if (obj.JobCityId.GetValueOrDefault() != this._originalData.JobCityId.GetValueOrDefault() || !Equals(obj.JobCityId, this._originalData.JobCityId))
                return false;
            if (obj.JobCityName != this._originalData.JobCityName) {
                return false;
            }
            if (obj.JobCountryId != this._originalData.JobCountryId) {
                return false;
            }
            if (obj.JobDescription != this._originalData.JobDescription) {
                return false;
            }
            if (obj.JobRefNumber != this._originalData.JobRefNumber) {
                return false;
            }
            if (obj.JobStatus.GetValueOrDefault() != this._originalData.JobStatus.GetValueOrDefault() || !Equals(obj.JobStatus, this._originalData.JobStatus))
                return false;
            if (obj.JobTitle != this._originalData.JobTitle) {
                return false;
            }
            if (obj.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue || (obj.LastUpdated.HasValue && obj.LastUpdated.GetValueOrDefault() != this._originalData.LastUpdated.GetValueOrDefault()))
                return false;
            if (obj.MaxMonthSalary.GetValueOrDefault() != this._originalData.MaxMonthSalary.GetValueOrDefault() || !Equals(obj.MaxMonthSalary, this._originalData.MaxMonthSalary))
                return false;
            if (obj.MinMonthSalary.GetValueOrDefault() != this._originalData.MinMonthSalary.GetValueOrDefault() || !Equals(obj.MinMonthSalary, this._originalData.MinMonthSalary))
                return false;
            if (obj.NumberOfSearch.GetValueOrDefault() != this._originalData.NumberOfSearch.GetValueOrDefault() || !Equals(obj.NumberOfSearch, this._originalData.NumberOfSearch))
                return false;
            if (obj.NumberOfViews.GetValueOrDefault() != this._originalData.NumberOfViews.GetValueOrDefault() || !Equals(obj.NumberOfViews, this._originalData.NumberOfViews))
                return false;
            if (obj.OpenDate.HasValue != this._originalData.OpenDate.HasValue || (obj.OpenDate.HasValue && obj.OpenDate.GetValueOrDefault() != this._originalData.OpenDate.GetValueOrDefault()))
                return false;
            if (obj.Skills != this._originalData.Skills) {
                return false;
            }
            if (obj.YearsOfExperienceId.GetValueOrDefault() != this._originalData.YearsOfExperienceId.GetValueOrDefault() || !Equals(obj.YearsOfExperienceId, this._originalData.YearsOfExperienceId))
                return false;
            return true;
        }

        /// <summary>
        /// Delegates to the current JobEntityData, so the text reflects unsaved edits and never the
        /// snapshot.
        /// </summary>
        public override string ToString() {
            return this._entityData.ToString();
        }
        
        /// <summary>
        /// Plain value holder. Scalars are public fields, and related objects and child lists sit
        /// behind properties. Its fields can be written directly, which bypasses Job's events and
        /// state tracking.
        /// </summary>
        public class JobEntityData : ICloneable {
            /// <summary>
            /// The 24 public fields here are exactly the set compared by HasDataChanged,
            /// ChangedProperties, Equals and EqualOriginal.
            /// </summary>
            public int JobId;
            public int CareerLevelId;
            public DateTime? CloseDate;
            public DateTime? Created;
            public int? EducationDegreeId;
            public int? EmailSettings;
            public Guid? EmployerId;
            public int? EmploymentStatusId;
            public int? Gender;
            public int? JobCityId;
            public string JobCityName;
            public int JobCountryId;
            public string JobDescription;
            public string JobRefNumber;
            public int? JobStatus;
            public string JobTitle;
            public DateTime? LastUpdated;
            public double? MaxMonthSalary;
            public double? MinMonthSalary;
            public int? NumberOfSearch;
            public int? NumberOfViews;
            public DateTime? OpenDate;
            public string Skills;
            public int? YearsOfExperienceId;
            
            /// <summary>
            /// Backing fields for related objects and child lists. They are copied by reference in
            /// Copy and are not part of any change comparison.
            /// </summary>
            private CareerLevel _careerLevel;
            private City _city;
            private Country _country;
            private EducationDegree _educationDegree;
            private List<JobIndustry> _jobIndustryList;
            private List<JobResidenceLocation> _jobResidenceLocationList;
            private YearsOfExperience _yearsOfExperience;
            private EmploymentStatus _employmentStatus;
            
            public CareerLevel CareerLevel {
                get {
                    return _careerLevel;
                }
                set {
                    _careerLevel = value;
                }
            }
                        
            public City City {
                get {
                    return _city;
                }
                set {
                    _city = value;
                }
            }
                        
            public Country Country {
                get {
                    return _country;
                }
                set {
                    _country = value;
                }
            }
                        
            public EducationDegree EducationDegree {
                get {
                    return _educationDegree;
                }
                set {
                    _educationDegree = value;
                }
            }
                        
            /// <summary>
            /// Lazily created list. Callers of the getter always receive a list, never null.
            /// </summary>
            public List<JobIndustry> JobIndustryList {
                get {
                // A null field, either never set or set to null through the setter, is replaced by
                // a new empty list on the next read.
                if (_jobIndustryList == null){
                    _jobIndustryList = new List<JobIndustry>();
                    }
                return _jobIndustryList;
                }
                set {
                _jobIndustryList = value;
                }
            }
                        
            public List<JobResidenceLocation> JobResidenceLocationList {
                get {
                if (_jobResidenceLocationList == null){
                    _jobResidenceLocationList = new List<JobResidenceLocation>();
                    }
                return _jobResidenceLocationList;
                }
                set {
                _jobResidenceLocationList = value;
                }
            }
                        
            public YearsOfExperience YearsOfExperience {
                get {
                    return _yearsOfExperience;
                }
                set {
                    _yearsOfExperience = value;
                }
            }
                        
            public EmploymentStatus EmploymentStatus {
                get {
                    return _employmentStatus;
                }
                set {
                    _employmentStatus = value;
                }
            }
            
            
            
            /// <summary>
            /// Produces a shallow copy: scalars are copied by value, strings and related objects by
            /// reference.
            /// </summary>
            public JobEntityData Copy() {
                JobEntityData copy = new JobEntityData();
                copy.JobId = this.JobId;
                copy.CareerLevelId = this.CareerLevelId;
                copy.CloseDate = this.CloseDate;
                copy.Created = this.Created;
                copy.EducationDegreeId = this.EducationDegreeId;
                copy.EmailSettings = this.EmailSettings;
                copy.EmployerId = this.EmployerId;
                copy.EmploymentStatusId = this.EmploymentStatusId;
                copy.Gender = this.Gender;
                copy.JobCityId = this.JobCityId;
                copy.JobCityName = this.JobCityName;
                copy.JobCountryId = this.JobCountryId;
                copy.JobDescription = this.JobDescription;
                copy.JobRefNumber = this.JobRefNumber;
                copy.JobStatus = this.JobStatus;
                copy.JobTitle = this.JobTitle;
                copy.LastUpdated = this.LastUpdated;
                copy.MaxMonthSalary = this.MaxMonthSalary;
                copy.MinMonthSalary = this.MinMonthSalary;
                copy.NumberOfSearch = this.NumberOfSearch;
                copy.NumberOfViews = this.NumberOfViews;
                copy.OpenDate = this.OpenDate;
                copy.Skills = this.Skills;
                copy.YearsOfExperienceId = this.YearsOfExperienceId;
                copy.CareerLevel = this.CareerLevel;
                copy.City = this.City;
                copy.Country = this.Country;
                copy.EducationDegree = this.EducationDegree;
                // Reading the source's list properties creates any missing list first. After Copy,
                // source and copy therefore share one list instance even when none existed before.
                copy.JobIndustryList = this.JobIndustryList;
                copy.JobResidenceLocationList = this.JobResidenceLocationList;
                copy.YearsOfExperience = this.YearsOfExperience;
                copy.EmploymentStatus = this.EmploymentStatus;
                return copy;
            }
        
            /// <summary>
            /// The ICloneable entry point. It returns the same shallow copy as Copy.
            /// </summary>
            public object Clone() {
                return this.Copy();
            }
            
            /// <summary>
            /// Writes one &lt;Name&gt;value&lt;/Name&gt; line per field, each ended by
            /// Environment.NewLine. Nullable ToString gives "" when empty, so a null JobStatus
            /// yields &lt;JobStatus&gt;&lt;/JobStatus&gt;. Null strings are skipped entirely. Dates
            /// and doubles use current-culture formatting.
            /// </summary>
            public override string ToString() {
                StringBuilder tmp = new StringBuilder();
                tmp.AppendFormat("<JobId>{0}</JobId>{1}", JobId.ToString(), Environment.NewLine);
                tmp.AppendFormat("<CareerLevelId>{0}</CareerLevelId>{1}", CareerLevelId.ToString(), Environment.NewLine);
                tmp.AppendFormat("<CloseDate>{0}</CloseDate>{1}", CloseDate.ToString(), Environment.NewLine);
                tmp.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                tmp.AppendFormat("<EducationDegreeId>{0}</EducationDegreeId>{1}", EducationDegreeId.ToString(), Environment.NewLine);
                tmp.AppendFormat("<EmailSettings>{0}</EmailSettings>{1}", EmailSettings.ToString(), Environment.NewLine);
                tmp.AppendFormat("<EmployerId>{0}</EmployerId>{1}", EmployerId.ToString(), Environment.NewLine);
                tmp.AppendFormat("<EmploymentStatusId>{0}</EmploymentStatusId>{1}", EmploymentStatusId.ToString(), Environment.NewLine);
                tmp.AppendFormat("<Gender>{0}</Gender>{1}", Gender.ToString(), Environment.NewLine);
                tmp.AppendFormat("<JobCityId>{0}</JobCityId>{1}", JobCityId.ToString(), Environment.NewLine);
                // Calling ToString on a null string would throw, so null string fields are omitted
                // instead of written as empty elements.
                if (JobCityName != null) {
                    tmp.AppendFormat("<JobCityName>{0}</JobCityName>{1}", JobCityName.ToString(), Environment.NewLine);
                }
                tmp.AppendFormat("<JobCountryId>{0}</JobCountryId>{1}", JobCountryId.ToString(), Environment.NewLine);
                if (JobDescription != null) {
                    tmp.AppendFormat("<JobDescription>{0}</JobDescription>{1}", JobDescription.ToString(), Environment.NewLine);
                }
                if (JobRefNumber != null) {
                    tmp.AppendFormat("<JobRefNumber>{0}</JobRefNumber>{1}", JobRefNumber.ToString(), Environment.NewLine);
                }
                tmp.AppendFormat("<JobStatus>{0}</JobStatus>{1}", JobStatus.ToString(), Environment.NewLine);
                if (JobTitle != null) {
                    tmp.AppendFormat("<JobTitle>{0}</JobTitle>{1}", JobTitle.ToString(), Environment.NewLine);
                }
                tmp.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                tmp.AppendFormat("<MaxMonthSalary>{0}</MaxMonthSalary>{1}", MaxMonthSalary.ToString(), Environment.NewLine);
                tmp.AppendFormat("<MinMonthSalary>{0}</MinMonthSalary>{1}", MinMonthSalary.ToString(), Environment.NewLine);
                tmp.AppendFormat("<NumberOfSearch>{0}</NumberOfSearch>{1}", NumberOfSearch.ToString(), Environment.NewLine);
                tmp.AppendFormat("<NumberOfViews>{0}</NumberOfViews>{1}", NumberOfViews.ToString(), Environment.NewLine);
                tmp.AppendFormat("<OpenDate>{0}</OpenDate>{1}", OpenDate.ToString(), Environment.NewLine);
                if (Skills != null) {
                    tmp.AppendFormat("<Skills>{0}</Skills>{1}", Skills.ToString(), Environment.NewLine);
                }
                tmp.AppendFormat("<YearsOfExperienceId>{0}</YearsOfExperienceId>{1}", YearsOfExperienceId.ToString(), Environment.NewLine);
                return tmp.ToString();
            }
        }
    }
}
