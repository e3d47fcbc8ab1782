/*
 * Keeps an editable CV record with change tracking. Every scalar column lives in a nested data
 * object, and the entity holds two of them: the current values and a baseline snapshot. Property
 * setters skip writes of an equal value, bracket real writes with the inherited change
 * notifications, drop the matching navigation object when a key value moves, and turn the
 * inherited state from Original to Modified. Setting a navigation object writes its key through
 * the key setter and then puts the object back, and changing CVId pushes the new id into every
 * child row list. AcceptChanges and CancelChanges move values between the two snapshots, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare field by field against the baseline.
 */
using System;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
	/// <summary>
	/// Entity for one CV row with 27 scalar columns, six single navigation objects and seven child
	/// row lists. The state field, the suspension flag, the tag and the notification methods used
	/// here all come from EntityBase.
	/// </summary>
	public class CurriculumVitae : EntityBase, ICloneable
	{
		
		/// <summary>
		/// Current values, read and written by every public property. CancelChanges replaces this
		/// object wholesale, and Copy replaces it on the new instance.
		/// </summary>
		private CurriculumVitaeEntityData _entityData;
		/// <summary>
		/// Baseline snapshot that HasDataChanged, ChangedProperties, EqualOriginal and
		/// CancelChanges work against. Setters never touch it; it changes only through
		/// AcceptChanges, through Copy on a new instance, or through direct field writes via
		/// OriginalData.
		/// </summary>
		private CurriculumVitaeEntityData _originalData;
		
		#region "Default Constructors"
		
		/// <summary>
		/// Both snapshots start as fresh data objects with default field values. A new entity
		/// therefore compares as unchanged until a setter writes a different value.
		/// </summary>
		public CurriculumVitae()
		{
			_entityData = new CurriculumVitaeEntityData();
			_originalData = new CurriculumVitaeEntityData();
		}
		
		/// <summary>
		/// Writes the fields directly instead of going through the setters, so no change
		/// notifications fire and the state is left as EntityBase set it. Only the current snapshot
		/// is filled; the baseline keeps default values. HasDataChanged therefore reports true for
		/// any argument that differs from its type default, until AcceptChanges is called.
		/// </summary>
		public CurriculumVitae(int cVId, int? careerLevelId, string careerObjective, double? completion, DateTime? created, string cVRefNumber, int? employmentStatusId, bool? hasExperience, bool? isCareerFull, bool? isEduFull, bool? isExpFull, bool? isLangFull, bool? isRefFull, bool? isSkillFull, Guid jobseekerId, byte[] jsPhoto, string jsPhotoName, double? lastMonthSalary, DateTime? lastUpdated, double? leastMonthSalary, int? numberOfSearch, int? numberOfViews, int? periodToWorkId, int? permission, string requiredJobTitle, int? visaStatusId, int? yearsOfExperinceId)
		{
			// Both snapshots are created first, and every write that follows goes to the current
			// one only.
			_entityData = new CurriculumVitaeEntityData();
			_originalData = new CurriculumVitaeEntityData();
			_entityData.CVId = cVId;
			_entityData.CareerLevelId = careerLevelId;
			_entityData.CareerObjective = careerObjective;
			_entityData.Completion = completion;
			_entityData.Created = created;
			_entityData.CVRefNumber = cVRefNumber;
			_entityData.EmploymentStatusId = employmentStatusId;
			_entityData.HasExperience = hasExperience;
			_entityData.IsCareerFull = isCareerFull;
			_entityData.IsEduFull = isEduFull;
			_entityData.IsExpFull = isExpFull;
			_entityData.IsLangFull = isLangFull;
			_entityData.IsRefFull = isRefFull;
			_entityData.IsSkillFull = isSkillFull;
			_entityData.JobseekerId = jobseekerId;
			_entityData.jsPhoto = jsPhoto;
			_entityData.jsPhotoName = jsPhotoName;
			_entityData.LastMonthSalary = lastMonthSalary;
			_entityData.LastUpdated = lastUpdated;
			_entityData.LeastMonthSalary = leastMonthSalary;
			_entityData.NumberOfSearch = numberOfSearch;
			_entityData.NumberOfViews = numberOfViews;
			_entityData.PeriodToWorkId = periodToWorkId;
			_entityData.Permission = permission;
			_entityData.RequiredJobTitle = requiredJobTitle;
			_entityData.VisaStatusId = visaStatusId;
			_entityData.YearsOfExperinceId = yearsOfExperinceId;
		}
		
		#endregion    'End of "Default Constructors"
		
		#region "Factory Methods"
		
		/// <summary>
		/// Builds through the parameterless constructor and then writes the same 27 fields straight
		/// into the current snapshot. The outcome matches the full constructor: no notifications,
		/// no state change, and a baseline left at defaults.
		/// </summary>
		public static CurriculumVitae CreateCurriculumVitae(int cVId, int? careerLevelId, string careerObjective, double? completion, DateTime? created, string cVRefNumber, int? employmentStatusId, bool? hasExperience, bool? isCareerFull, bool? isEduFull, bool? isExpFull, bool? isLangFull, bool? isRefFull, bool? isSkillFull, Guid jobseekerId, byte[] jsPhoto, string jsPhotoName, double? lastMonthSalary, DateTime? lastUpdated, double? leastMonthSalary, int? numberOfSearch, int? numberOfViews, int? periodToWorkId, int? permission, string requiredJobTitle, int? visaStatusId, int? yearsOfExperinceId)
		{
			// The parameterless constructor supplies both data objects, so the field writes below
			// never meet a null snapshot.
			CurriculumVitae newCurriculumVitae = new CurriculumVitae();
			newCurriculumVitae._entityData.CVId = cVId;
			newCurriculumVitae._entityData.CareerLevelId = careerLevelId;
			newCurriculumVitae._entityData.CareerObjective = careerObjective;
			newCurriculumVitae._entityData.Completion = completion;
			newCurriculumVitae._entityData.Created = created;
			newCurriculumVitae._entityData.CVRefNumber = cVRefNumber;
			newCurriculumVitae._entityData.EmploymentStatusId = employmentStatusId;
			newCurriculumVitae._entityData.HasExperience = hasExperience;
			newCurriculumVitae._entityData.IsCareerFull = isCareerFull;
			newCurriculumVitae._entityData.IsEduFull = isEduFull;
			newCurriculumVitae._entityData.IsExpFull = isExpFull;
			newCurriculumVitae._entityData.IsLangFull = isLangFull;
			newCurriculumVitae._entityData.IsRefFull = isRefFull;
			newCurriculumVitae._entityData.IsSkillFull = isSkillFull;
			newCurriculumVitae._entityData.JobseekerId = jobseekerId;
			newCurriculumVitae._entityData.jsPhoto = jsPhoto;
			newCurriculumVitae._entityData.jsPhotoName = jsPhotoName;
			newCurriculumVitae._entityData.LastMonthSalary = lastMonthSalary;
			newCurriculumVitae._entityData.LastUpdated = lastUpdated;
			newCurriculumVitae._entityData.LeastMonthSalary = leastMonthSalary;
			newCurriculumVitae._entityData.NumberOfSearch = numberOfSearch;
			newCurriculumVitae._entityData.NumberOfViews = numberOfViews;
			newCurriculumVitae._entityData.PeriodToWorkId = periodToWorkId;
			newCurriculumVitae._entityData.Permission = permission;
			newCurriculumVitae._entityData.RequiredJobTitle = requiredJobTitle;
			newCurriculumVitae._entityData.VisaStatusId = visaStatusId;
			newCurriculumVitae._entityData.YearsOfExperinceId = yearsOfExperinceId;
			return newCurriculumVitae;
		}
		
		#endregion    'End of "Factory Methods"
		
		#region "Public Properties"
		/// <summary>
		/// Primary key of the CV. Unlike the other scalar setters, a new value is also copied into
		/// the CVId of every row in the seven child lists, so child rows follow their parent's key.
		/// </summary>
		public int CVId {
			get { return _entityData.CVId; }
			set
            {
				// An equal write ends here, so nothing is raised and the state stays as it is.
				// Every scalar setter below starts with the same guard.
				if ((_entityData.CVId != value))
                {
                    // The order is: changing notification, write, named changed notification, then
                    // the state update. The same order repeats in each scalar setter.
                    SendPropertyChanging();
					_entityData.CVId = value;
                    // The list getters on the data object create an empty list when none is held.
                    // These null checks therefore always pass, and each read leaves an empty list
                    // behind if nothing had been added.
                    if ((_entityData.CVEducationList != null)) {
                      foreach(CVEducation item in _entityData.CVEducationList) {
                        // Each child row receives the key through its own CVId property, so
                        // whatever that setter does runs once per row. For example, with three
                        // education rows and CVId changed from 4 to 9, all three rows end with
                        // CVId 9.
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVExperienceList != null)) {
                      foreach(CVExperience item in _entityData.CVExperienceList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVLanguageSkillList != null)) {
                      foreach(CVLanguageSkill item in _entityData.CVLanguageSkillList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVReferenceList != null)) {
                      foreach(CVReference item in _entityData.CVReferenceList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVRequiredCountryList != null)) {
                      foreach(CVRequiredCountry item in _entityData.CVRequiredCountryList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVRequiredIndustryList != null)) {
                      foreach(CVRequiredIndustry item in _entityData.CVRequiredIndustryList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
                    if ((_entityData.CVSkillList != null)) {
                      foreach(CVSkill item in _entityData.CVSkillList) {
                        item.CVId = _entityData.CVId;
                   }
                   }
					// The string passed here matches the property name; ChangedProperties and the
					// data object's ToString use the same spelling.
					this.SendPropertyChanged("CVId");
					// Only Original is promoted to Modified. Any other inherited state value is
					// left unchanged, so a later edit never overwrites it.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Foreign-key setter. When the id changes, any loaded CareerLevel object is dropped so
		/// that a stale object is not kept next to the new key. EmploymentStatusId, JobseekerId,
		/// PeriodToWorkId, VisaStatusId and YearsOfExperinceId repeat this pattern.
		/// </summary>
		public int? CareerLevelId {
			get { return _entityData.CareerLevelId; }
			set
            {
				// This is a lifted comparison on int?. Null against null counts as equal, while
				// null against 7 counts as different, so assigning null over a value is a real
				// change.
				if ((_entityData.CareerLevelId != value))
                {
                    SendPropertyChanging();
					_entityData.CareerLevelId = value;
                    // Clearing the object here is why the CareerLevel setter stores its object
                    // again after writing the key. Without that second store, setting the object
                    // would leave it null.
                    if ((_entityData.CareerLevel != null))
                    {
                        _entityData.CareerLevel = null;
                    }
					this.SendPropertyChanged("CareerLevelId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// The Enterprise Library validator attribute takes effect only when a validator is run
		/// over the entity. The setter itself accepts any length, so a 2500-character value is
		/// stored here and reported only at validation time.
		/// </summary>
		[StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 2000, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2000.")]
		public string CareerObjective {
			get { return _entityData.CareerObjective; }
			set
            {
				// String inequality compares contents, so assigning an equal string held in
				// another instance raises nothing.
				if ((_entityData.CareerObjective != value))
                {
                    SendPropertyChanging();
					_entityData.CareerObjective = value;
					this.SendPropertyChanged("CareerObjective");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Completion is a double?, so an exactly equal number is skipped. NaN never compares
		/// equal, however, so writing NaN over NaN still counts as a change.
		/// </summary>
		public double? Completion {
			get { return _entityData.Completion; }
			set
            {
				if ((_entityData.Completion != value))
                {
                    SendPropertyChanging();
					_entityData.Completion = value;
					this.SendPropertyChanged("Completion");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Created and LastUpdated change only when set explicitly; nothing in this class stamps
		/// them.
		/// </summary>
		public DateTime? Created {
			get { return _entityData.Created; }
			set
            {
				if ((_entityData.Created != value))
                {
                    SendPropertyChanging();
					_entityData.Created = value;
					this.SendPropertyChanged("Created");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// CVRefNumber and RequiredJobTitle carry no length validator attribute, unlike
		/// CareerObjective and jsPhotoName.
		/// </summary>
		public string CVRefNumber {
			get { return _entityData.CVRefNumber; }
			set
            {
				if ((_entityData.CVRefNumber != value))
                {
                    SendPropertyChanging();
					_entityData.CVRefNumber = value;
					this.SendPropertyChanged("CVRefNumber");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Same shape as CareerLevelId: a new key drops any loaded EmploymentStatus object.
		/// </summary>
		public int? EmploymentStatusId {
			get { return _entityData.EmploymentStatusId; }
			set
            {
				if ((_entityData.EmploymentStatusId != value))
                {
                    SendPropertyChanging();
					_entityData.EmploymentStatusId = value;
                    if ((_entityData.EmploymentStatus != null))
                    {
                        _entityData.EmploymentStatus = null;
                    }
					this.SendPropertyChanged("EmploymentStatusId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// HasExperience and the six Is...Full flags are independent nullable flags. No setter in
		/// this class derives one from another or from the child lists.
		/// </summary>
		public bool? HasExperience {
			get { return _entityData.HasExperience; }
			set
            {
				if ((_entityData.HasExperience != value))
                {
                    SendPropertyChanging();
					_entityData.HasExperience = value;
					this.SendPropertyChanged("HasExperience");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsCareerFull {
			get { return _entityData.IsCareerFull; }
			set
            {
				if ((_entityData.IsCareerFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsCareerFull = value;
					this.SendPropertyChanged("IsCareerFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsEduFull {
			get { return _entityData.IsEduFull; }
			set
            {
				if ((_entityData.IsEduFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsEduFull = value;
					this.SendPropertyChanged("IsEduFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsExpFull {
			get { return _entityData.IsExpFull; }
			set
            {
				if ((_entityData.IsExpFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsExpFull = value;
					this.SendPropertyChanged("IsExpFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsLangFull {
			get { return _entityData.IsLangFull; }
			set
            {
				if ((_entityData.IsLangFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsLangFull = value;
					this.SendPropertyChanged("IsLangFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsRefFull {
			get { return _entityData.IsRefFull; }
			set
            {
				if ((_entityData.IsRefFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsRefFull = value;
					this.SendPropertyChanged("IsRefFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public bool? IsSkillFull {
			get { return _entityData.IsSkillFull; }
			set
            {
				if ((_entityData.IsSkillFull != value))
                {
                    SendPropertyChanging();
					_entityData.IsSkillFull = value;
					this.SendPropertyChanged("IsSkillFull");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// JobseekerId is a non-nullable Guid, so it can never be cleared to null. Any change of
		/// key drops the loaded JobSeeker object.
		/// </summary>
		public Guid JobseekerId {
			get { return _entityData.JobseekerId; }
			set
            {
				if ((_entityData.JobseekerId != value))
                {
                    SendPropertyChanging();
					_entityData.JobseekerId = value;
                    if ((_entityData.JobSeeker != null))
                    {
                        _entityData.JobSeeker = null;
                    }
					this.SendPropertyChanged("JobseekerId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// byte[] comparison is by reference. Assigning a new array with identical bytes still
		/// counts as a change, while altering bytes inside the stored array raises nothing and
		/// leaves the state untouched.
		/// </summary>
		public byte[] jsPhoto {
			get { return _entityData.jsPhoto; }
			set
            {
				if ((_entityData.jsPhoto != value))
                {
                    SendPropertyChanging();
					_entityData.jsPhoto = value;
					this.SendPropertyChanged("jsPhoto");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Same validator attribute as CareerObjective, with a limit of 50 characters; it applies
		/// only when validation runs.
		/// </summary>
		[StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string jsPhotoName {
			get { return _entityData.jsPhotoName; }
			set
            {
				if ((_entityData.jsPhotoName != value))
                {
                    SendPropertyChanging();
					_entityData.jsPhotoName = value;
					this.SendPropertyChanged("jsPhotoName");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// LastMonthSalary and LeastMonthSalary are independent. No setter here checks one against
		/// the other or rejects negative amounts.
		/// </summary>
		public double? LastMonthSalary {
			get { return _entityData.LastMonthSalary; }
			set
            {
				if ((_entityData.LastMonthSalary != value))
                {
                    SendPropertyChanging();
					_entityData.LastMonthSalary = value;
					this.SendPropertyChanged("LastMonthSalary");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public DateTime? LastUpdated {
			get { return _entityData.LastUpdated; }
			set
            {
				if ((_entityData.LastUpdated != value))
                {
                    SendPropertyChanging();
					_entityData.LastUpdated = value;
					this.SendPropertyChanged("LastUpdated");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public double? LeastMonthSalary {
			get { return _entityData.LeastMonthSalary; }
			set
            {
				if ((_entityData.LeastMonthSalary != value))
                {
                    SendPropertyChanging();
					_entityData.LeastMonthSalary = value;
					this.SendPropertyChanged("LeastMonthSalary");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// NumberOfSearch and NumberOfViews store whatever value is given; nothing here counts
		/// anything. A change to either promotes the state like any ordinary edit.
		/// </summary>
		public int? NumberOfSearch {
			get { return _entityData.NumberOfSearch; }
			set
            {
				if ((_entityData.NumberOfSearch != value))
                {
                    SendPropertyChanging();
					_entityData.NumberOfSearch = value;
					this.SendPropertyChanged("NumberOfSearch");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public int? NumberOfViews {
			get { return _entityData.NumberOfViews; }
			set
            {
				if ((_entityData.NumberOfViews != value))
                {
                    SendPropertyChanging();
					_entityData.NumberOfViews = value;
					this.SendPropertyChanged("NumberOfViews");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Same shape as CareerLevelId: a new key drops any loaded PeriodToWork object.
		/// </summary>
		public int? PeriodToWorkId {
			get { return _entityData.PeriodToWorkId; }
			set
            {
				if ((_entityData.PeriodToWorkId != value))
                {
                    SendPropertyChanging();
					_entityData.PeriodToWorkId = value;
                    if ((_entityData.PeriodToWork != null))
                    {
                        _entityData.PeriodToWork = null;
                    }
					this.SendPropertyChanged("PeriodToWorkId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Permission is stored as given, with no range check in this class.
		/// </summary>
		public int? Permission {
			get { return _entityData.Permission; }
			set
            {
				if ((_entityData.Permission != value))
                {
                    SendPropertyChanging();
					_entityData.Permission = value;
					this.SendPropertyChanged("Permission");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public string RequiredJobTitle {
			get { return _entityData.RequiredJobTitle; }
			set
            {
				if ((_entityData.RequiredJobTitle != value))
                {
                    SendPropertyChanging();
					_entityData.RequiredJobTitle = value;
					this.SendPropertyChanged("RequiredJobTitle");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Same shape as CareerLevelId: a new key drops any loaded VisaStatus object.
		/// </summary>
		public int? VisaStatusId {
			get { return _entityData.VisaStatusId; }
			set
            {
				if ((_entityData.VisaStatusId != value))
                {
                    SendPropertyChanging();
					_entityData.VisaStatusId = value;
                    if ((_entityData.VisaStatus != null))
                    {
                        _entityData.VisaStatus = null;
                    }
					this.SendPropertyChanged("VisaStatusId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// The key keeps the spelling YearsOfExperinceId while the object property is
		/// YearsOfExperience. The notification string, ChangedProperties and ToString all use the
		/// key's spelling.
		/// </summary>
		public int? YearsOfExperinceId {
			get { return _entityData.YearsOfExperinceId; }
			set
            {
				if ((_entityData.YearsOfExperinceId != value))
                {
                    SendPropertyChanging();
					_entityData.YearsOfExperinceId = value;
                    if ((_entityData.YearsOfExperience != null))
                    {
                        _entityData.YearsOfExperience = null;
                    }
					this.SendPropertyChanged("YearsOfExperinceId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original) 
                    {
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		/// <summary>
		/// Navigation setter. It stores the object and raises the object's notifications, then
		/// writes the key through JobseekerId, so the key setter's own notifications and state
		/// change also run.
		/// </summary>
		public JobSeeker JobSeeker {
			get { return _entityData.JobSeeker; }
			set
            {
				// This navigation setter never changes the state by itself; only the key setter it
				// calls can. A null value skips the key update below, so clearing the object
				// leaves the key and the state unchanged.
				if ((_entityData.JobSeeker != value))
                {
                    SendPropertyChanging();
					_entityData.JobSeeker = value;
					this.SendPropertyChanged("JobSeeker");
                    // Trace with stored key A and a new JobSeeker whose JobSeekerId is B. The
                    // object is stored, JobseekerId moves to B, and that setter clears the object
                    // to null; the next line then stores the object again. If the key is already
                    // B, the key setter does nothing and the second store is harmless.
                    if ((value != null)) {
                       JobseekerId = value.JobSeekerId;
                       _entityData.JobSeeker = value;
                    }
                }
            }
        }
		/// <summary>
		/// Same store, write key, restore sequence as JobSeeker. The key is read from the level
		/// object's CareeLevelId member.
		/// </summary>
		public CareerLevel CareerLevel {
			get { return _entityData.CareerLevel; }
			set
            {
				if ((_entityData.CareerLevel != value))
                {
                    SendPropertyChanging();
					_entityData.CareerLevel = value;
					this.SendPropertyChanged("CareerLevel");
                    if ((value != null)) {
                       CareerLevelId = value.CareeLevelId;
                       _entityData.CareerLevel = value;
                    }
                }
            }
        }
		/// <summary>
		/// The seven child list properties pass straight through to the data object. Replacing a
		/// list raises no notifications, does not change the state, and does not rewrite CVId on
		/// its rows; a read creates an empty list on demand.
		/// </summary>
		public List<CVEducation> CVEducationList {
            get { return _entityData.CVEducationList; }
            set {
                _entityData.CVEducationList = value; }
            }
		
		public List<CVExperience> CVExperienceList {
            get { return _entityData.CVExperienceList; }
            set {
                _entityData.CVExperienceList = value; }
            }
		
		public List<CVLanguageSkill> CVLanguageSkillList {
            get { return _entityData.CVLanguageSkillList; }
            set {
                _entityData.CVLanguageSkillList = value; }
            }
		
		public List<CVReference> CVReferenceList {
            get { return _entityData.CVReferenceList; }
            set {
                _entityData.CVReferenceList = value; }
            }
		
		public List<CVRequiredCountry> CVRequiredCountryList {
            get { return _entityData.CVRequiredCountryList; }
            set {
                _entityData.CVRequiredCountryList = value; }
            }
		
		public List<CVRequiredIndustry> CVRequiredIndustryList {
            get { return _entityData.CVRequiredIndustryList; }
            set {
                _entityData.CVRequiredIndustryList = value; }
            }
		
		public List<CVSkill> CVSkillList {
            get { return _entityData.CVSkillList; }
            set {
                _entityData.CVSkillList = value; }
            }
		
		/// <summary>
		/// Same store, write key, restore sequence as JobSeeker, keyed through PeriodToWorkId.
		/// </summary>
		public PeriodToWork PeriodToWork {
			get { return _entityData.PeriodToWork; }
			set
            {
				if ((_entityData.PeriodToWork != value))
                {
                    SendPropertyChanging();
					_entityData.PeriodToWork = value;
					this.SendPropertyChanged("PeriodToWork");
                    if ((value != null)) {
                       PeriodToWorkId = value.PeriodToWorkId;
                       _entityData.PeriodToWork = value;
                    }
                }
            }
        }
		/// <summary>
		/// Same store, write key, restore sequence as JobSeeker, keyed through VisaStatusId.
		/// </summary>
		public VisaStatus VisaStatus {
			get { return _entityData.VisaStatus; }
			set
            {
				if ((_entityData.VisaStatus != value))
                {
                    SendPropertyChanging();
					_entityData.VisaStatus = value;
					this.SendPropertyChanged("VisaStatus");
                    if ((value != null)) {
                       VisaStatusId = value.VisaStatusId;
                       _entityData.VisaStatus = value;
                    }
                }
            }
        }
		/// <summary>
		/// Same store, write key, restore sequence as JobSeeker, keyed through YearsOfExperinceId.
		/// </summary>
		public YearsOfExperience YearsOfExperience {
			get { return _entityData.YearsOfExperience; }
			set
            {
				if ((_entityData.YearsOfExperience != value))
                {
                    SendPropertyChanging();
					_entityData.YearsOfExperience = value;
					this.SendPropertyChanged("YearsOfExperience");
                    if ((value != null)) {
                       YearsOfExperinceId = value.YearsOfExperinceId;
                       _entityData.YearsOfExperience = value;
                    }
                }
            }
        }
		/// <summary>
		/// Same store, write key, restore sequence as JobSeeker, keyed through EmploymentStatusId.
		/// </summary>
		public EmploymentStatus EmploymentStatus {
			get { return _entityData.EmploymentStatus; }
			set
            {
				if ((_entityData.EmploymentStatus != value))
                {
                    SendPropertyChanging();
					_entityData.EmploymentStatus = value;
					this.SendPropertyChanged("EmploymentStatus");
                    if ((value != null)) {
                       EmploymentStatusId = value.EmploymentStatusId;
                       _entityData.EmploymentStatus = value;
                    }
                }
            }
        }
		#endregion    'End of "Properties"
		
		#region "Public Methods"
		
		/// <summary>
		/// Returns the baseline object itself, not a copy. Writes to its public fields change what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges see.
		/// </summary>
		public CurriculumVitae.CurriculumVitaeEntityData OriginalData { get { return _originalData; } }
		
		/// <summary>
		/// Copies both snapshots plus the inherited state, event suspension flag and tag. Scalar
		/// fields are independent afterwards, but child lists, navigation objects and the photo
		/// array are shared with this entity.
		/// </summary>
		public CurriculumVitae Copy()
		{
			CurriculumVitae newCurriculumVitae;
			newCurriculumVitae = new CurriculumVitae();
			// Overwrites the fresh data objects that the parameterless constructor just made.
			newCurriculumVitae._entityData = _entityData.Copy();
			newCurriculumVitae._originalData = _originalData.Copy();
			// The state is copied as it is, so a Modified entity yields a Modified copy whose
			// baseline differs in the same fields.
			newCurriculumVitae._entityState = _entityState;
			newCurriculumVitae._suspendEntityEvents = _suspendEntityEvents;
			newCurriculumVitae._tag = _tag;
			return newCurriculumVitae;
		}
		
		/// <summary>
		/// ICloneable entry point that returns the same shallow Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Makes the current values the new baseline. Afterwards HasDataChanged is false and
		/// ChangedProperties is empty, until a setter writes a different value.
		/// </summary>
		public override void AcceptChanges()
		{
			// The baseline gets a copy rather than the same object, so later setter writes to the
			// current snapshot leave it alone.
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original;
		}
		
		/// <summary>
		/// Restores the current values from the baseline by copying, without raising any change
		/// notifications. Child lists and navigation objects also come from the baseline. After
		/// AcceptChanges these are the same list objects the current snapshot was using, so rows
		/// added to or removed from a child list stay as they are.
		/// </summary>
		public override void CancelChanges()
		{
			// A fresh copy keeps the two snapshots separate, so edits made after cancelling do not
			// leak into the baseline.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Original;
		}
		
		/// <summary>
		/// Compares the 27 scalar fields of the two snapshots; child lists and navigation objects
		/// are not compared. Once one difference is found, the || operator skips the remaining
		/// comparisons.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
			// Example: with CareerLevelId 3 in the current snapshot and null in the baseline, the
			// second comparison is true and so is the result.
			hasDataChanged = hasDataChanged || (_entityData.CVId != _originalData.CVId);
			hasDataChanged = hasDataChanged || (_entityData.CareerLevelId != _originalData.CareerLevelId);
			hasDataChanged = hasDataChanged || (_entityData.CareerObjective != _originalData.CareerObjective);
			hasDataChanged = hasDataChanged || (_entityData.Completion != _originalData.Completion);
			hasDataChanged = hasDataChanged || (_entityData.Created != _originalData.Created);
			hasDataChanged = hasDataChanged || (_entityData.CVRefNumber != _originalData.CVRefNumber);
			hasDataChanged = hasDataChanged || (_entityData.EmploymentStatusId != _originalData.EmploymentStatusId);
			hasDataChanged = hasDataChanged || (_entityData.HasExperience != _originalData.HasExperience);
			hasDataChanged = hasDataChanged || (_entityData.IsCareerFull != _originalData.IsCareerFull);
			hasDataChanged = hasDataChanged || (_entityData.IsEduFull != _originalData.IsEduFull);
			hasDataChanged = hasDataChanged || (_entityData.IsExpFull != _originalData.IsExpFull);
			hasDataChanged = hasDataChanged || (_entityData.IsLangFull != _originalData.IsLangFull);
			hasDataChanged = hasDataChanged || (_entityData.IsRefFull != _originalData.IsRefFull);
			hasDataChanged = hasDataChanged || (_entityData.IsSkillFull != _originalData.IsSkillFull);
			hasDataChanged = hasDataChanged || (_entityData.JobseekerId != _originalData.JobseekerId);
			// Reference comparison, as in the jsPhoto setter. A photo replaced by an identical
			// array still reports a change.
			hasDataChanged = hasDataChanged || (_entityData.jsPhoto != _originalData.jsPhoto);
			hasDataChanged = hasDataChanged || (_entityData.jsPhotoName != _originalData.jsPhotoName);
			hasDataChanged = hasDataChanged || (_entityData.LastMonthSalary != _originalData.LastMonthSalary);
			hasDataChanged = hasDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			hasDataChanged = hasDataChanged || (_entityData.LeastMonthSalary != _originalData.LeastMonthSalary);
			hasDataChanged = hasDataChanged || (_entityData.NumberOfSearch != _originalData.NumberOfSearch);
			hasDataChanged = hasDataChanged || (_entityData.NumberOfViews != _originalData.NumberOfViews);
			hasDataChanged = hasDataChanged || (_entityData.PeriodToWorkId != _originalData.PeriodToWorkId);
			hasDataChanged = hasDataChanged || (_entityData.Permission != _originalData.Permission);
			hasDataChanged = hasDataChanged || (_entityData.RequiredJobTitle != _originalData.RequiredJobTitle);
			hasDataChanged = hasDataChanged || (_entityData.VisaStatusId != _originalData.VisaStatusId);
			hasDataChanged = hasDataChanged || (_entityData.YearsOfExperinceId != _originalData.YearsOfExperinceId);
			return hasDataChanged;
		}
		
		/// <summary>
		/// Lists the names of changed scalar fields in declaration order, using the same
		/// comparisons as HasDataChanged. An unchanged entity yields an empty collection rather
		/// than null.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> changedProperties;
			changedProperties = new System.Collections.ObjectModel.Collection<string>();
			// Example: if only CareerObjective and Permission differ from the baseline, the result
			// holds CareerObjective, then Permission.
			if ((_entityData.CVId != _originalData.CVId)) changedProperties.Add("CVId");
			if ((_entityData.CareerLevelId != _originalData.CareerLevelId)) changedProperties.Add("CareerLevelId");
			if ((_entityData.CareerObjective != _originalData.CareerObjective)) changedProperties.Add("CareerObjective");
			if ((_entityData.Completion != _originalData.Completion)) changedProperties.Add("Completion");
			if ((_entityData.Created != _originalData.Created)) changedProperties.Add("Created");
			if ((_entityData.CVRefNumber != _originalData.CVRefNumber)) changedProperties.Add("CVRefNumber");
			if ((_entityData.EmploymentStatusId != _originalData.EmploymentStatusId)) changedProperties.Add("EmploymentStatusId");
			if ((_entityData.HasExperience != _originalData.HasExperience)) changedProperties.Add("HasExperience");
			if ((_entityData.IsCareerFull != _originalData.IsCareerFull)) changedProperties.Add("IsCareerFull");
			if ((_entityData.IsEduFull != _originalData.IsEduFull)) changedProperties.Add("IsEduFull");
			if ((_entityData.IsExpFull != _originalData.IsExpFull)) changedProperties.Add("IsExpFull");
			if ((_entityData.IsLangFull != _originalData.IsLangFull)) changedProperties.Add("IsLangFull");
			if ((_entityData.IsRefFull != _originalData.IsRefFull)) changedProperties.Add("IsRefFull");
			if ((_entityData.IsSkillFull != _originalData.IsSkillFull)) changedProperties.Add("IsSkillFull");
			if ((_entityData.JobseekerId != _originalData.JobseekerId)) changedProperties.Add("JobseekerId");
			if ((_entityData.jsPhoto != _originalData.jsPhoto)) changedProperties.Add("jsPhoto");
			if ((_entityData.jsPhotoName != _originalData.jsPhotoName)) changedProperties.Add("jsPhotoName");
			if ((_entityData.LastMonthSalary != _originalData.LastMonthSalary)) changedProperties.Add("LastMonthSalary");
			if ((_entityData.LastUpdated != _originalData.LastUpdated)) changedProperties.Add("LastUpdated");
			if ((_entityData.LeastMonthSalary != _originalData.LeastMonthSalary)) changedProperties.Add("LeastMonthSalary");
			if ((_entityData.NumberOfSearch != _originalData.NumberOfSearch)) changedProperties.Add("NumberOfSearch");
			if ((_entityData.NumberOfViews != _originalData.NumberOfViews)) changedProperties.Add("NumberOfViews");
			if ((_entityData.PeriodToWorkId != _originalData.PeriodToWorkId)) changedProperties.Add("PeriodToWorkId");
			if ((_entityData.Permission != _originalData.Permission)) changedProperties.Add("Permission");
			if ((_entityData.RequiredJobTitle != _originalData.RequiredJobTitle)) changedProperties.Add("RequiredJobTitle");
			if ((_entityData.VisaStatusId != _originalData.VisaStatusId)) changedProperties.Add("VisaStatusId");
			if ((_entityData.YearsOfExperinceId != _originalData.YearsOfExperinceId)) changedProperties.Add("YearsOfExperinceId");
			return changedProperties;
		}
		
		/// <summary>
		/// This is an overload taking CurriculumVitae, not an override of object.Equals. A null
		/// argument throws NullReferenceException at the first comparison.
		/// </summary>
		public bool Equals(CurriculumVitae obj)
		{
			// Compares the current values of both entities field by field and returns false at the
			// first difference. Entity state, baselines, child lists and navigation objects play
			// no part.
			if ((obj.CVId != this.CVId)) return false ;
			if ((obj.CareerLevelId != this.CareerLevelId)) return false ;
			if ((obj.CareerObjective != this.CareerObjective)) return false ;
			if ((obj.Completion != this.Completion)) return false ;
			if ((obj.Created != this.Created)) return false ;
			if ((obj.CVRefNumber != this.CVRefNumber)) return false ;
			if ((obj.EmploymentStatusId != this.EmploymentStatusId)) return false ;
			if ((obj.HasExperience != this.HasExperience)) return false ;
			if ((obj.IsCareerFull != this.IsCareerFull)) return false ;
			if ((obj.IsEduFull != this.IsEduFull)) return false ;
			if ((obj.IsExpFull != this.IsExpFull)) return false ;
			if ((obj.IsLangFull != this.IsLangFull)) return false ;
			if ((obj.IsRefFull != this.IsRefFull)) return false ;
			if ((obj.IsSkillFull != this.IsSkillFull)) return false ;
			if ((obj.JobseekerId != this.JobseekerId)) return false ;
			if ((obj.jsPhoto != this.jsPhoto)) return false ;
			if ((obj.jsPhotoName != this.jsPhotoName)) return false ;
			if ((obj.LastMonthSalary != this.LastMonthSalary)) return false ;
			if ((obj.LastUpdated != this.LastUpdated)) return false ;
			if ((obj.LeastMonthSalary != this.LeastMonthSalary)) return false ;
			if ((obj.NumberOfSearch != this.NumberOfSearch)) return false ;
			if ((obj.NumberOfViews != this.NumberOfViews)) return false ;
			if ((obj.PeriodToWorkId != this.PeriodToWorkId)) return false ;
			if ((obj.Permission != this.Permission)) return false ;
			if ((obj.RequiredJobTitle != this.RequiredJobTitle)) return false ;
			if ((obj.VisaStatusId != this.VisaStatusId)) return false ;
			if ((obj.YearsOfExperinceId != this.YearsOfExperinceId)) return false ;
			return true;
		}
		
		/// <summary>
		/// Compares the argument's current values with this entity's baseline, in the same field
		/// order. Passing this entity itself gives the opposite of HasDataChanged.
		/// </summary>
		public bool EqualOriginal(CurriculumVitae obj)
		{
			if ((obj.CVId != _originalData.CVId)) return false ;
			if ((obj.CareerLevelId != _originalData.CareerLevelId)) return false ;
			if ((obj.CareerObjective != _originalData.CareerObjective)) return false ;
			if ((obj.Completion != _originalData.Completion)) return false ;
			if ((obj.Created != _originalData.Created)) return false ;
			if ((obj.CVRefNumber != _originalData.CVRefNumber)) return false ;
			if ((obj.EmploymentStatusId != _originalData.EmploymentStatusId)) return false ;
			if ((obj.HasExperience != _originalData.HasExperience)) return false ;
			if ((obj.IsCareerFull != _originalData.IsCareerFull)) return false ;
			if ((obj.IsEduFull != _originalData.IsEduFull)) return false ;
			if ((obj.IsExpFull != _originalData.IsExpFull)) return false ;
			if ((obj.IsLangFull != _originalData.IsLangFull)) return false ;
			if ((obj.IsRefFull != _originalData.IsRefFull)) return false ;
			if ((obj.IsSkillFull != _originalData.IsSkillFull)) return false ;
			if ((obj.JobseekerId != _originalData.JobseekerId)) return false ;
			if ((obj.jsPhoto != _originalData.jsPhoto)) return false ;
			if ((obj.jsPhotoName != _originalData.jsPhotoName)) return false ;
			if ((obj.LastMonthSalary != _originalData.LastMonthSalary)) return false ;
			if ((obj.LastUpdated != _originalData.LastUpdated)) return false ;
			if ((obj.LeastMonthSalary != _originalData.LeastMonthSalary)) return false ;
			if ((obj.NumberOfSearch != _originalData.NumberOfSearch)) return false ;
			if ((obj.NumberOfViews != _originalData.NumberOfViews)) return false ;
			if ((obj.PeriodToWorkId != _originalData.PeriodToWorkId)) return false ;
			// Example: if the other entity has Permission 2 and this baseline has null, the method
			// returns false here, even though every earlier field matched.
			if ((obj.Permission != _originalData.Permission)) return false ;
			if ((obj.RequiredJobTitle != _originalData.RequiredJobTitle)) return false ;
			if ((obj.VisaStatusId != _originalData.VisaStatusId)) return false ;
			if ((obj.YearsOfExperinceId != _originalData.YearsOfExperinceId)) return false ;
			return true;
		}
		
		/// <summary>
		/// Delegates to the current snapshot, so the text shows unsaved edits and never the
		/// baseline.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion    'End of "Public Methods"

        /// <summary>
        /// Plain holder for one snapshot. Scalar columns are public fields written without
        /// notifications, while navigation objects and child lists sit behind properties.
        /// </summary>
        public class CurriculumVitaeEntityData:ICloneable
        {
            /// <summary>
            /// Field names match the entity properties and the strings used by ChangedProperties
            /// and ToString.
            /// </summary>
            public int CVId;
            public int? CareerLevelId;
            public string CareerObjective;
            public double? Completion;
            public DateTime? Created;
            public string CVRefNumber;
            public int? EmploymentStatusId;
            public bool? HasExperience;
            public bool? IsCareerFull;
            public bool? IsEduFull;
            public bool? IsExpFull;
            public bool? IsLangFull;
            public bool? IsRefFull;
            public bool? IsSkillFull;
            public Guid JobseekerId;
            public byte[] jsPhoto;
            public string jsPhotoName;
            public double? LastMonthSalary;
            public DateTime? LastUpdated;
            public double? LeastMonthSalary;
            public int? NumberOfSearch;
            public int? NumberOfViews;
            public int? PeriodToWorkId;
            public int? Permission;
            public string RequiredJobTitle;
            public int? VisaStatusId;
            public int? YearsOfExperinceId;
            /// <summary>
            /// Navigation objects and child lists are not part of any change comparison; they only
            /// travel with Copy.
            /// </summary>
            private JobSeeker _jobSeeker;
            private CareerLevel _careerLevel;
            private List<CVEducation> _cVEducationList;
            private List<CVExperience> _cVExperienceList;
            private List<CVLanguageSkill> _cVLanguageSkillList;
            private List<CVReference> _cVReferenceList;
            private List<CVRequiredCountry> _cVRequiredCountryList;
            private List<CVRequiredIndustry> _cVRequiredIndustryList;
            private List<CVSkill> _cVSkillList;
            private PeriodToWork _periodToWork;
            private VisaStatus _visaStatus;
            private YearsOfExperience _yearsOfExperience;
            private EmploymentStatus _employmentStatus;
            public JobSeeker JobSeeker
			{
				get { return _jobSeeker; }
				set { _jobSeeker = value; }
			}
            public CareerLevel CareerLevel
			{
				get { return _careerLevel; }
				set { _careerLevel = value; }
			}
            /// <summary>
            /// Lazy getter: a null list is replaced by a new empty one on first read, so a getter
            /// never returns null. The setter can still store null until the next read.
            /// </summary>
            public List<CVEducation> CVEducationList {
                get {
                    if ((_cVEducationList == null)) {
                        _cVEducationList = new List<CVEducation>();
                    }
                    return _cVEducationList; }
                set {
                    _cVEducationList = value; }
                }
            public List<CVExperience> CVExperienceList {
                get {
                    if ((_cVExperienceList == null)) {
                        _cVExperienceList = new List<CVExperience>();
                    }
                    return _cVExperienceList; }
                set {
                    _cVExperienceList = value; }
                }
            public List<CVLanguageSkill> CVLanguageSkillList {
                get {
                    if ((_cVLanguageSkillList == null)) {
                        _cVLanguageSkillList = new List<CVLanguageSkill>();
                    }
                    return _cVLanguageSkillList; }
                set {
                    _cVLanguageSkillList = value; }
                }
            public List<CVReference> CVReferenceList {
                get {
                    if ((_cVReferenceList == null)) {
                        _cVReferenceList = new List<CVReference>();
                    }
                    return _cVReferenceList; }
                set {
                    _cVReferenceList = value; }
                }
            public List<CVRequiredCountry> CVRequiredCountryList {
                get {
                    if ((_cVRequiredCountryList == null)) {
                        _cVRequiredCountryList = new List<CVRequiredCountry>();
                    }
                    return _cVRequiredCountryList; }
                set {
                    _cVRequiredCountryList = value; }
                }
            public List<CVRequiredIndustry> CVRequiredIndustryList {
                get {
                    if ((_cVRequiredIndustryList == null)) {
                        _cVRequiredIndustryList = new List<CVRequiredIndustry>();
                    }
                    return _cVRequiredIndustryList; }
                set {
                    _cVRequiredIndustryList = value; }
                }
            public List<CVSkill> CVSkillList {
                get {
                    if ((_cVSkillList == null)) {
                        _cVSkillList = new List<CVSkill>();
                    }
                    return _cVSkillList; }
                set {
                    _cVSkillList = value; }
                }
            public PeriodToWork PeriodToWork
			{
				get { return _periodToWork; }
				set { _periodToWork = value; }
			}
            public VisaStatus VisaStatus
			{
				get { return _visaStatus; }
				set { _visaStatus = value; }
			}
            public YearsOfExperience YearsOfExperience
			{
				get { return _yearsOfExperience; }
				set { _yearsOfExperience = value; }
			}
            public EmploymentStatus EmploymentStatus
			{
				get { return _employmentStatus; }
				set { _employmentStatus = value; }
			}
            /// <summary>
            /// Member-wise copy. Value types and strings become independent, but the photo array,
            /// navigation objects and child lists are the same instances in both copies.
            /// </summary>
            public CurriculumVitaeEntityData Copy()
            {
                CurriculumVitaeEntityData copyTo = new CurriculumVitaeEntityData();
                copyTo.CVId = this.CVId;
                copyTo.CareerLevelId = this.CareerLevelId;
                copyTo.CareerObjective = this.CareerObjective;
                copyTo.Completion = this.Completion;
                copyTo.Created = this.Created;
                copyTo.CVRefNumber = this.CVRefNumber;
                copyTo.EmploymentStatusId = this.EmploymentStatusId;
                copyTo.HasExperience = this.HasExperience;
                copyTo.IsCareerFull = this.IsCareerFull;
                copyTo.IsEduFull = this.IsEduFull;
                copyTo.IsExpFull = this.IsExpFull;
                copyTo.IsLangFull = this.IsLangFull;
                copyTo.IsRefFull = this.IsRefFull;
                copyTo.IsSkillFull = this.IsSkillFull;
                copyTo.JobseekerId = this.JobseekerId;
                // Only the array reference is copied, so both snapshots point at one buffer and a
                // byte edit shows in both.
                copyTo.jsPhoto = this.jsPhoto;
                copyTo.jsPhotoName = this.jsPhotoName;
                copyTo.LastMonthSalary = this.LastMonthSalary;
                copyTo.LastUpdated = this.LastUpdated;
                copyTo.LeastMonthSalary = this.LeastMonthSalary;
                copyTo.NumberOfSearch = this.NumberOfSearch;
                copyTo.NumberOfViews = this.NumberOfViews;
                copyTo.PeriodToWorkId = this.PeriodToWorkId;
                copyTo.Permission = this.Permission;
                copyTo.RequiredJobTitle = this.RequiredJobTitle;
                copyTo.VisaStatusId = this.VisaStatusId;
                copyTo.YearsOfExperinceId = this.YearsOfExperinceId;
				// Navigation objects are copied by reference, so both snapshots hold the same
				// JobSeeker and CareerLevel instances.
				copyTo.JobSeeker = this.JobSeeker;
				copyTo.CareerLevel = this.CareerLevel;
       			// Reading through the getter first creates an empty list on the source side when
       			// none was held. Both copies then hold the same list object, which is why
       			// CancelChanges keeps list edits made after AcceptChanges.
       			copyTo.CVEducationList = this.CVEducationList;
       			copyTo.CVExperienceList = this.CVExperienceList;
       			copyTo.CVLanguageSkillList = this.CVLanguageSkillList;
       			copyTo.CVReferenceList = this.CVReferenceList;
       			copyTo.CVRequiredCountryList = this.CVRequiredCountryList;
       			copyTo.CVRequiredIndustryList = this.CVRequiredIndustryList;
       			copyTo.CVSkillList = this.CVSkillList;
				copyTo.PeriodToWork = this.PeriodToWork;
				copyTo.VisaStatus = this.VisaStatus;
				copyTo.YearsOfExperience = this.YearsOfExperience;
				copyTo.EmploymentStatus = this.EmploymentStatus;
                return copyTo;
            }
            /// <summary>
            /// Same shallow Copy, typed as object for ICloneable.
            /// </summary>
            public object Clone()
            {
				return this.Copy();
            }
            /// <summary>
            /// Builds one tag-wrapped line per scalar field, in declaration order, each ending in
            /// Environment.NewLine. Values are not escaped, so markup characters in text fields
            /// appear as they are.
            /// </summary>
            public override string ToString()
            {
                System.Text.StringBuilder stringBuilderData = new System.Text.StringBuilder();
                // Example: CVId 12 gives <CVId>12</CVId> followed by a newline.
                stringBuilderData.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(), Environment.NewLine);
                // ToString on a nullable without a value returns an empty string, so a missing
                // CareerLevelId still produces an empty pair of tags.
                stringBuilderData.AppendFormat("<CareerLevelId>{0}</CareerLevelId>{1}", this.CareerLevelId.ToString(), Environment.NewLine);
                // Reference-type fields are written only when not null. A null CareerObjective
                // leaves no tags at all, unlike a null nullable field.
                if ((this.CareerObjective != null)) {
                    stringBuilderData.AppendFormat("<CareerObjective>{0}</CareerObjective>{1}", this.CareerObjective.ToString(), Environment.NewLine);
                }
                // Doubles and dates format with the current culture, so the text for Completion,
                // the salaries and the dates can differ between machines.
                stringBuilderData.AppendFormat("<Completion>{0}</Completion>{1}", this.Completion.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                if ((this.CVRefNumber != null)) {
                    stringBuilderData.AppendFormat("<CVRefNumber>{0}</CVRefNumber>{1}", this.CVRefNumber.ToString(), Environment.NewLine);
                }
                stringBuilderData.AppendFormat("<EmploymentStatusId>{0}</EmploymentStatusId>{1}", this.EmploymentStatusId.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<HasExperience>{0}</HasExperience>{1}", this.HasExperience.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsCareerFull>{0}</IsCareerFull>{1}", this.IsCareerFull.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsEduFull>{0}</IsEduFull>{1}", this.IsEduFull.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsExpFull>{0}</IsExpFull>{1}", this.IsExpFull.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsLangFull>{0}</IsLangFull>{1}", this.IsLangFull.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsRefFull>{0}</IsRefFull>{1}", this.IsRefFull.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<IsSkillFull>{0}</IsSkillFull>{1}", this.IsSkillFull.ToString(), Environment.NewLine);
                // The Guid has no null case, so its tags are always written.
                stringBuilderData.AppendFormat("<JobseekerId>{0}</JobseekerId>{1}", this.JobseekerId.ToString(), Environment.NewLine);
                if ((this.jsPhoto != null)) {
                    // An array's ToString gives its type name, so this line shows that a photo is
                    // present but not its bytes.
                    stringBuilderData.AppendFormat("<jsPhoto>{0}</jsPhoto>{1}", this.jsPhoto.ToString(), Environment.NewLine);
                }
                if ((this.jsPhotoName != null)) {
                    stringBuilderData.AppendFormat("<jsPhotoName>{0}</jsPhotoName>{1}", this.jsPhotoName.ToString(), Environment.NewLine);
                }
                stringBuilderData.AppendFormat("<LastMonthSalary>{0}</LastMonthSalary>{1}", this.LastMonthSalary.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<LeastMonthSalary>{0}</LeastMonthSalary>{1}", this.LeastMonthSalary.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<NumberOfSearch>{0}</NumberOfSearch>{1}", this.NumberOfSearch.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<NumberOfViews>{0}</NumberOfViews>{1}", this.NumberOfViews.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<PeriodToWorkId>{0}</PeriodToWorkId>{1}", this.PeriodToWorkId.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<Permission>{0}</Permission>{1}", this.Permission.ToString(), Environment.NewLine);
                if ((this.RequiredJobTitle != null)) {
                    stringBuilderData.AppendFormat("<RequiredJobTitle>{0}</RequiredJobTitle>{1}", this.RequiredJobTitle.ToString(), Environment.NewLine);
                }
                stringBuilderData.AppendFormat("<VisaStatusId>{0}</VisaStatusId>{1}", this.VisaStatusId.ToString(), Environment.NewLine);
                stringBuilderData.AppendFormat("<YearsOfExperinceId>{0}</YearsOfExperinceId>{1}", this.YearsOfExperinceId.ToString(), Environment.NewLine);
                return stringBuilderData.ToString() ;
            }
        }
	}
}
