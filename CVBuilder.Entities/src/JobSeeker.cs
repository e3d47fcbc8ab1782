/*
 * Holds one job seeker record with change tracking. The current values live in one
 * JobSeekerEntityData object and a snapshot lives in a second one. Each property setter skips
 * equal values, calls the base SendPropertyChanging, writes the field, calls SendPropertyChanged
 * with the property name, and moves the base state from Unchanged to Changed. AcceptChanges copies
 * the current values into the snapshot, CancelChanges copies the snapshot back, and
 * HasDataChanged, ChangedProperties and EqualOriginal compare the two. The id properties and the
 * City, Country and SiteReference objects keep each other in step, and a new JobSeekerId is pushed
 * down to the cover letter and curriculum vitae lists.
 */
#pragma warning disable 1591

namespace CVBuilder.Entities
{
	using System;
	using System.Data;
	using System.Text;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	
	using Dawliasoft.Sculpture.DAAB.Entities;

	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	
	/// <summary>
	/// Entity class which represents the Business Entity 'JobSeeker'.
	/// </summary>
	public class JobSeeker : EntityBase, ICloneable
	{
		#region Class JobSeekerEntityData
	
		/// <summary>
		/// The data structure representing the Business Entity.
		/// </summary>
		public class JobSeekerEntityData : ICloneable
		{
			#region Attributes
			
			/// <summary>
			/// These are public fields, so code that writes them directly bypasses the outer class:
			/// no change notification, no state change and no id propagation. Only the outer
			/// JobSeeker properties do that bookkeeping.
			/// </summary>
			public Guid JobSeekerId;
			public string Address;
			public Nullable<bool> AllowRelatedMails;
			public Nullable<bool> AllowSiteOffers;
			public DateTime BirthDate;
			public Nullable<int> CityId;
			public string CityName;
			public int CountryId;
			public Nullable<DateTime> Created;
			public string cvDocName;
			public string Email;
			public string FirstName;
			public int Gender;
			public Nullable<int> HasDriveLicense;
			public Byte[] JobSeekerPhoto;
			public string jsPass;
			public string LastName;
			public Nullable<DateTime> LastUpdated;
			public Nullable<int> MaterialStatus;
			public string MiddleName;
			public string MobileAreaCode;
			public string MobileCountryCode;
			public string MobileNumber;
			public int NationalityId;
			public string PhoneAreaCode;
			public string PhoneCountryCode;
			public string PhoneNumber;
			public Nullable<int> SiteReferenceId;
			public string WebSite;
			public string ZipCode;
			/// <summary>
			/// These stay null until first read through their properties. The related City, Country
			/// and SiteReference objects are plain references that nothing here loads.
			/// </summary>
			private List<CoverLetter> _coverLetterList = null;
			private List<CurriculumVitae> _curriculumVitaeList = null;
			private City _city = null;
			private Country _country = null;
			private SiteReference _siteReference = null;
			
			#endregion
			
			#region Properties
			
			/// <summary>
			/// The getter never returns null. A null backing field, whether never set or set to
			/// null through the setter, is replaced by a new empty list on the next read.
			/// </summary>
			public List<CoverLetter> CoverLetterList 
			{ 
				get
				{
					if(_coverLetterList == null)
					{
						_coverLetterList = new List<CoverLetter>();
					}
					return _coverLetterList; 
				}
				set { _coverLetterList = value; }
			}
		
			/// <summary>
			/// Same lazy rule as CoverLetterList. The getter creates an empty list on the first
			/// read.
			/// </summary>
			public List<CurriculumVitae> CurriculumVitaeList 
			{ 
				get
				{
					if(_curriculumVitaeList == null)
					{
						_curriculumVitaeList = new List<CurriculumVitae>();
					}
					return _curriculumVitaeList; 
				}
				set { _curriculumVitaeList = value; }
			}
		
			/// <summary>
			/// Unlike the outer JobSeeker.City, these plain accessors do not touch CityId. The same
			/// holds for Country and SiteReference.
			/// </summary>
			public City City
			{
				get{ return _city; }
				set{ _city = value; }
			}
	
			public Country Country
			{
				get{ return _country; }
				set{ _country = value; }
			}
	
			public SiteReference SiteReference
			{
				get{ return _siteReference; }
				set{ _siteReference = value; }
			}
			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a new <see cref="JobSeekerEntityData"/> instance as a copy of the current one.
			/// </summary>
			/// <returns>The new <see cref="JobSeeker.JobSeekerEntityData"/> instance.</returns>
			public JobSeeker.JobSeekerEntityData Copy()
			{
				// Builds a new data object by plain assignment, one member at a time. Value types
				// are copied. Strings, the photo array, the lists and the related objects end up
				// as the same references in both objects.
				JobSeeker.JobSeekerEntityData copy = new JobSeeker.JobSeekerEntityData();
				
				copy.JobSeekerId = this.JobSeekerId;
				copy.Address = this.Address;
				copy.AllowRelatedMails = this.AllowRelatedMails;
				copy.AllowSiteOffers = this.AllowSiteOffers;
				copy.BirthDate = this.BirthDate;
				copy.CityId = this.CityId;
				copy.CityName = this.CityName;
				copy.CountryId = this.CountryId;
				copy.Created = this.Created;
				copy.cvDocName = this.cvDocName;
				copy.Email = this.Email;
				copy.FirstName = this.FirstName;
				copy.Gender = this.Gender;
				copy.HasDriveLicense = this.HasDriveLicense;
				copy.JobSeekerPhoto = this.JobSeekerPhoto;
				copy.jsPass = this.jsPass;
				copy.LastName = this.LastName;
				copy.LastUpdated = this.LastUpdated;
				copy.MaterialStatus = this.MaterialStatus;
				copy.MiddleName = this.MiddleName;
				copy.MobileAreaCode = this.MobileAreaCode;
				copy.MobileCountryCode = this.MobileCountryCode;
				copy.MobileNumber = this.MobileNumber;
				copy.NationalityId = this.NationalityId;
				copy.PhoneAreaCode = this.PhoneAreaCode;
				copy.PhoneCountryCode = this.PhoneCountryCode;
				copy.PhoneNumber = this.PhoneNumber;
				copy.SiteReferenceId = this.SiteReferenceId;
				copy.WebSite = this.WebSite;
				copy.ZipCode = this.ZipCode;
				// The getters run here, so a source whose list was still null gets a new empty
				// list first. Source and copy then share that one List, and adding an item through
				// either is seen by both.
				copy.CoverLetterList = this.CoverLetterList;
				copy.CurriculumVitaeList = this.CurriculumVitaeList;
				// The related objects are shared by reference, not duplicated.
				copy.City = this.City;
				copy.Country = this.Country;
				copy.SiteReference = this.SiteReference;
				
				return copy;
			}
			
			/// <summary>
			/// Creates a new <see cref="JobSeekerEntityData"/> instance as a copy of the current one.
			/// </summary>
			/// <returns>The new <see cref="JobSeeker.JobSeekerEntityData"/> instance.</returns>
			public object Clone()
			{
				// Returns the same result as Copy, typed as object to satisfy ICloneable.
				return this.Copy();
			}
			
			/// <summary>
			/// Builds one tag-wrapped line per member, each ending in Environment.NewLine, in
			/// declaration order. The lists and the related objects are not included.
			/// </summary>
			public override string ToString()
			{
				StringBuilder buff = new StringBuilder();
		
				// Value-type members such as JobSeekerId, CountryId, Gender and NationalityId are
				// always written, even when they hold their default value.
				buff.AppendFormat("<JobSeekerId>{0}</JobSeekerId>{1}", this.JobSeekerId.ToString(), Environment.NewLine);
				// Reference-type members (strings and the photo array) are written only when
				// non-null, so a null Address produces no Address line at all.
				if(this.Address != null)
				{
					buff.AppendFormat("<Address>{0}</Address>{1}", this.Address.ToString(), Environment.NewLine);
				}
				// Nullable members are always written. A Nullable without a value formats as an
				// empty string, so AllowRelatedMails = null gives
				// "<AllowRelatedMails></AllowRelatedMails>".
				buff.AppendFormat("<AllowRelatedMails>{0}</AllowRelatedMails>{1}", this.AllowRelatedMails.ToString(), Environment.NewLine);
				buff.AppendFormat("<AllowSiteOffers>{0}</AllowSiteOffers>{1}", this.AllowSiteOffers.ToString(), Environment.NewLine);
				// DateTime.ToString() with no format uses the current culture, so the same
				// BirthDate can render differently on different machines.
				buff.AppendFormat("<BirthDate>{0}</BirthDate>{1}", this.BirthDate.ToString(), Environment.NewLine);
				buff.AppendFormat("<CityId>{0}</CityId>{1}", this.CityId.ToString(), Environment.NewLine);
				if(this.CityName != null)
				{
					buff.AppendFormat("<CityName>{0}</CityName>{1}", this.CityName.ToString(), Environment.NewLine);
				}
				buff.AppendFormat("<CountryId>{0}</CountryId>{1}", this.CountryId.ToString(), Environment.NewLine);
				buff.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if(this.cvDocName != null)
				{
					buff.AppendFormat("<cvDocName>{0}</cvDocName>{1}", this.cvDocName.ToString(), Environment.NewLine);
				}
				if(this.Email != null)
				{
					buff.AppendFormat("<Email>{0}</Email>{1}", this.Email.ToString(), Environment.NewLine);
				}
				if(this.FirstName != null)
				{
					buff.AppendFormat("<FirstName>{0}</FirstName>{1}", this.FirstName.ToString(), Environment.NewLine);
				}
				buff.AppendFormat("<Gender>{0}</Gender>{1}", this.Gender.ToString(), Environment.NewLine);
				buff.AppendFormat("<HasDriveLicense>{0}</HasDriveLicense>{1}", this.HasDriveLicense.ToString(), Environment.NewLine);
				if(this.JobSeekerPhoto != null)
				{
					// Calling ToString on a byte array gives the array's type name, not its
					// contents. This line only shows that a photo is present.
					buff.AppendFormat("<JobSeekerPhoto>{0}</JobSeekerPhoto>{1}", this.JobSeekerPhoto.ToString(), Environment.NewLine);
				}
				if(this.jsPass != null)
				{
					buff.AppendFormat("<jsPass>{0}</jsPass>{1}", this.jsPass.ToString(), Environment.NewLine);
				}
				if(this.LastName != null)
				{
					buff.AppendFormat("<LastName>{0}</LastName>{1}", this.LastName.ToString(), Environment.NewLine);
				}
				buff.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				buff.AppendFormat("<MaterialStatus>{0}</MaterialStatus>{1}", this.MaterialStatus.ToString(), Environment.NewLine);
				if(this.MiddleName != null)
				{
					buff.AppendFormat("<MiddleName>{0}</MiddleName>{1}", this.MiddleName.ToString(), Environment.NewLine);
				}
				if(this.MobileAreaCode != null)
				{
					buff.AppendFormat("<MobileAreaCode>{0}</MobileAreaCode>{1}", this.MobileAreaCode.ToString(), Environment.NewLine);
				}
				if(this.MobileCountryCode != null)
				{
					buff.AppendFormat("<MobileCountryCode>{0}</MobileCountryCode>{1}", this.MobileCountryCode.ToString(), Environment.NewLine);
				}
				if(this.MobileNumber != null)
				{
					buff.AppendFormat("<MobileNumber>{0}</MobileNumber>{1}", this.MobileNumber.ToString(), Environment.NewLine);
				}
				buff.AppendFormat("<NationalityId>{0}</NationalityId>{1}", this.NationalityId.ToString(), Environment.NewLine);
				if(this.PhoneAreaCode != null)
				{
					buff.AppendFormat("<PhoneAreaCode>{0}</PhoneAreaCode>{1}", this.PhoneAreaCode.ToString(), Environment.NewLine);
				}
				if(this.PhoneCountryCode != null)
				{
					buff.AppendFormat("<PhoneCountryCode>{0}</PhoneCountryCode>{1}", this.PhoneCountryCode.ToString(), Environment.NewLine);
				}
				if(this.PhoneNumber != null)
				{
					buff.AppendFormat("<PhoneNumber>{0}</PhoneNumber>{1}", this.PhoneNumber.ToString(), Environment.NewLine);
				}
				buff.AppendFormat("<SiteReferenceId>{0}</SiteReferenceId>{1}", this.SiteReferenceId.ToString(), Environment.NewLine);
				if(this.WebSite != null)
				{
					buff.AppendFormat("<WebSite>{0}</WebSite>{1}", this.WebSite.ToString(), Environment.NewLine);
				}
				if(this.ZipCode != null)
				{
					buff.AppendFormat("<ZipCode>{0}</ZipCode>{1}", this.ZipCode.ToString(), Environment.NewLine);
				}
				// Returns an empty string only if no line was added. That never happens here,
				// because the value-type lines are always appended.
				return buff.ToString();
			}
			#endregion
		}
		
		#endregion
	
		#region Private Members
		/// <summary>
		/// Holds the current values. Every property reads and writes here, and CancelChanges
		/// replaces it with a copy of the snapshot.
		/// </summary>
		private JobSeekerEntityData _entityData;
		/// <summary>
		/// Holds the snapshot taken at the last AcceptChanges, or empty defaults after
		/// construction. HasDataChanged, ChangedProperties and EqualOriginal compare against it,
		/// and OriginalData exposes it.
		/// </summary>
		private JobSeekerEntityData _originalData;
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="JobSeeker"/> instance.
		/// </summary>
		public JobSeeker()
		{
			// Both data objects start with default values, so a new instance reports no data
			// changes until a property differs from its default.
			_entityData = new JobSeekerEntityData();
			_originalData = new JobSeekerEntityData();
		}
		
		/// <summary>
		/// Creates a new <see cref="JobSeeker"/> instance.
		/// </summary>
		public JobSeeker(
		Guid jobSeekerId,
		string address,
		Nullable<bool> allowRelatedMails,
		Nullable<bool> allowSiteOffers,
		DateTime birthDate,
		Nullable<int> cityId,
		string cityName,
		int countryId,
		Nullable<DateTime> created,
		string cvDocName,
		string email,
		string firstName,
		int gender,
		Nullable<int> hasDriveLicense,
		Byte[] jobSeekerPhoto,
		string jsPass,
		string lastName,
		Nullable<DateTime> lastUpdated,
		Nullable<int> materialStatus,
		string middleName,
		string mobileAreaCode,
		string mobileCountryCode,
		string mobileNumber,
		int nationalityId,
		string phoneAreaCode,
		string phoneCountryCode,
		string phoneNumber,
		Nullable<int> siteReferenceId,
		string webSite,
		string zipCode)
		{
			// Only _entityData receives the arguments, and _originalData keeps its defaults. Until
			// AcceptChanges runs, HasDataChanged is true whenever any argument differs from its
			// default, for example FirstName "A" against null.
			_entityData = new JobSeekerEntityData();
			_originalData = new JobSeekerEntityData();
			
			// Fields are written directly, not through the properties. No change events fire, the
			// entity state is not touched, and the Guid is not pushed to the (still empty) child
			// lists.
			_entityData.JobSeekerId = jobSeekerId;
			_entityData.Address = address;
			_entityData.AllowRelatedMails = allowRelatedMails;
			_entityData.AllowSiteOffers = allowSiteOffers;
			_entityData.BirthDate = birthDate;
			_entityData.CityId = cityId;
			_entityData.CityName = cityName;
			_entityData.CountryId = countryId;
			_entityData.Created = created;
			_entityData.cvDocName = cvDocName;
			_entityData.Email = email;
			_entityData.FirstName = firstName;
			_entityData.Gender = gender;
			_entityData.HasDriveLicense = hasDriveLicense;
			_entityData.JobSeekerPhoto = jobSeekerPhoto;
			_entityData.jsPass = jsPass;
			_entityData.LastName = lastName;
			_entityData.LastUpdated = lastUpdated;
			_entityData.MaterialStatus = materialStatus;
			_entityData.MiddleName = middleName;
			_entityData.MobileAreaCode = mobileAreaCode;
			_entityData.MobileCountryCode = mobileCountryCode;
			_entityData.MobileNumber = mobileNumber;
			_entityData.NationalityId = nationalityId;
			_entityData.PhoneAreaCode = phoneAreaCode;
			_entityData.PhoneCountryCode = phoneCountryCode;
			_entityData.PhoneNumber = phoneNumber;
			_entityData.SiteReferenceId = siteReferenceId;
			_entityData.WebSite = webSite;
			_entityData.ZipCode = zipCode;
		}
		
		/// <summary>
		/// Creates a new <see cref="JobSeeker"/> instance.
		/// </summary>
		public static JobSeeker CreateJobSeeker(
		Guid jobSeekerId,
		string address,
		Nullable<bool> allowRelatedMails,
		Nullable<bool> allowSiteOffers,
		DateTime birthDate,
		Nullable<int> cityId,
		string cityName,
		int countryId,
		Nullable<DateTime> created,
		string cvDocName,
		string email,
		string firstName,
		int gender,
		Nullable<int> hasDriveLicense,
		Byte[] jobSeekerPhoto,
		string jsPass,
		string lastName,
		Nullable<DateTime> lastUpdated,
		Nullable<int> materialStatus,
		string middleName,
		string mobileAreaCode,
		string mobileCountryCode,
		string mobileNumber,
		int nationalityId,
		string phoneAreaCode,
		string phoneCountryCode,
		string phoneNumber,
		Nullable<int> siteReferenceId,
		string webSite,
		string zipCode)
		{
			// Gives the same result as the full constructor: it goes through the parameterless
			// constructor and then writes _entityData directly. The snapshot therefore still holds
			// defaults, and no notifications or state changes happen.
			JobSeeker jobSeeker = new JobSeeker();
			jobSeeker._entityData.JobSeekerId = jobSeekerId;
			jobSeeker._entityData.Address = address;
			jobSeeker._entityData.AllowRelatedMails = allowRelatedMails;
			jobSeeker._entityData.AllowSiteOffers = allowSiteOffers;
			jobSeeker._entityData.BirthDate = birthDate;
			jobSeeker._entityData.CityId = cityId;
			jobSeeker._entityData.CityName = cityName;
			jobSeeker._entityData.CountryId = countryId;
			jobSeeker._entityData.Created = created;
			jobSeeker._entityData.cvDocName = cvDocName;
			jobSeeker._entityData.Email = email;
			jobSeeker._entityData.FirstName = firstName;
			jobSeeker._entityData.Gender = gender;
			jobSeeker._entityData.HasDriveLicense = hasDriveLicense;
			jobSeeker._entityData.JobSeekerPhoto = jobSeekerPhoto;
			jobSeeker._entityData.jsPass = jsPass;
			jobSeeker._entityData.LastName = lastName;
			jobSeeker._entityData.LastUpdated = lastUpdated;
			jobSeeker._entityData.MaterialStatus = materialStatus;
			jobSeeker._entityData.MiddleName = middleName;
			jobSeeker._entityData.MobileAreaCode = mobileAreaCode;
			jobSeeker._entityData.MobileCountryCode = mobileCountryCode;
			jobSeeker._entityData.MobileNumber = mobileNumber;
			jobSeeker._entityData.NationalityId = nationalityId;
			jobSeeker._entityData.PhoneAreaCode = phoneAreaCode;
			jobSeeker._entityData.PhoneCountryCode = phoneCountryCode;
			jobSeeker._entityData.PhoneNumber = phoneNumber;
			jobSeeker._entityData.SiteReferenceId = siteReferenceId;
			jobSeeker._entityData.WebSite = webSite;
			jobSeeker._entityData.ZipCode = zipCode;
			return jobSeeker;
		}
		
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Besides the usual notify-and-mark steps, this setter copies the new Guid into every
		/// CoverLetter and CurriculumVitae currently in the lists, so loaded children keep pointing
		/// at this job seeker.
		/// </summary>
		public Guid JobSeekerId
		{
			get
			{
				return _entityData.JobSeekerId;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and leaves
				// the state alone. This pattern repeats in every tracked setter below.
				if( _entityData.JobSeekerId != value )
				{
					// The order matters. SendPropertyChanging runs before the field is written,
					// and SendPropertyChanged runs after the field and the children have been
					// updated, so listeners on the second call already see the final values.
					this.SendPropertyChanging();
					_entityData.JobSeekerId = value;
					// Reading _entityData.CoverLetterList creates an empty list if none exists, so
					// this loop never meets null. The CurriculumVitae property used below is
					// spelled JobseekerId.
					foreach(CoverLetter entity in _entityData.CoverLetterList)
					{
						entity.JobSeekerId = _entityData.JobSeekerId;
					}
					foreach(CurriculumVitae entity in _entityData.CurriculumVitaeList)
					{
						entity.JobseekerId = _entityData.JobSeekerId;
					}
					this.SendPropertyChanged("JobSeekerId");
					// Only Unchanged becomes Changed. Any other state the base class holds is left
					// as it is, so a later edit does not overwrite it.
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The attribute only declares the rule for the Enterprise Library validator. This setter
		/// accepts any length. Both bounds are inclusive, so 250 characters pass and 251 fail when
		/// validation runs.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 250.")]
		public string Address
		{
			get
			{
				return _entityData.Address;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance is treated as no change.
				if( _entityData.Address != value )
				{
					this.SendPropertyChanging();
					_entityData.Address = value;
					this.SendPropertyChanged("Address");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<bool> AllowRelatedMails
		{
			get
			{
				return _entityData.AllowRelatedMails;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null against any value as
				// different. Setting null to false therefore counts as a change.
				if( _entityData.AllowRelatedMails != value )
				{
					this.SendPropertyChanging();
					_entityData.AllowRelatedMails = value;
					this.SendPropertyChanged("AllowRelatedMails");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<bool> AllowSiteOffers
		{
			get
			{
				return _entityData.AllowSiteOffers;
			}
			set
			{
				if( _entityData.AllowSiteOffers != value )
				{
					this.SendPropertyChanging();
					_entityData.AllowSiteOffers = value;
					this.SendPropertyChanged("AllowSiteOffers");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public DateTime BirthDate
		{
			get
			{
				return _entityData.BirthDate;
			}
			set
			{
				if( _entityData.BirthDate != value )
				{
					this.SendPropertyChanging();
					_entityData.BirthDate = value;
					this.SendPropertyChanged("BirthDate");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> CityId
		{
			get
			{
				return _entityData.CityId;
			}
			set
			{
				if( _entityData.CityId != value )
				{
					this.SendPropertyChanging();
					_entityData.CityId = value;
					// A cached City object that no longer matches the new id is dropped and
					// has to be set or loaded again. Setting City itself also calls this setter,
					// but only after storing the new City, and because the ids then match this
					// branch does not run.
					if(_entityData.City != null && _entityData.City.CityId != value)
					{
						_entityData.City = null;
					}
					this.SendPropertyChanged("CityId");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Same inclusive 0 to 250 bound as Address, checked only when a validator runs over the
		/// object.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 250.")]
		public string CityName
		{
			get
			{
				return _entityData.CityName;
			}
			set
			{
				if( _entityData.CityName != value )
				{
					this.SendPropertyChanging();
					_entityData.CityName = value;
					this.SendPropertyChanged("CityName");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public int CountryId
		{
			get
			{
				return _entityData.CountryId;
			}
			set
			{
				if( _entityData.CountryId != value )
				{
					this.SendPropertyChanging();
					_entityData.CountryId = value;
					// Same rule as for CityId. A changed CountryId drops a cached Country
					// object whose id differs.
					if(_entityData.Country != null && _entityData.Country.CountryId != value)
					{
						_entityData.Country = null;
					}
					this.SendPropertyChanged("CountryId");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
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
				if( _entityData.Created != value )
				{
					this.SendPropertyChanging();
					_entityData.Created = value;
					this.SendPropertyChanged("Created");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string cvDocName
		{
			get
			{
				return _entityData.cvDocName;
			}
			set
			{
				if( _entityData.cvDocName != value )
				{
					this.SendPropertyChanging();
					_entityData.cvDocName = value;
					this.SendPropertyChanged("cvDocName");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Same inclusive 0 to 250 bound, checked only by a validator, not by this setter.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 250.")]
		public string Email
		{
			get
			{
				return _entityData.Email;
			}
			set
			{
				if( _entityData.Email != value )
				{
					this.SendPropertyChanging();
					_entityData.Email = value;
					this.SendPropertyChanged("Email");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string FirstName
		{
			get
			{
				return _entityData.FirstName;
			}
			set
			{
				if( _entityData.FirstName != value )
				{
					this.SendPropertyChanging();
					_entityData.FirstName = value;
					this.SendPropertyChanged("FirstName");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public int Gender
		{
			get
			{
				return _entityData.Gender;
			}
			set
			{
				if( _entityData.Gender != value )
				{
					this.SendPropertyChanging();
					_entityData.Gender = value;
					this.SendPropertyChanged("Gender");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> HasDriveLicense
		{
			get
			{
				return _entityData.HasDriveLicense;
			}
			set
			{
				if( _entityData.HasDriveLicense != value )
				{
					this.SendPropertyChanging();
					_entityData.HasDriveLicense = value;
					this.SendPropertyChanged("HasDriveLicense");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Byte[] JobSeekerPhoto
		{
			get
			{
				return _entityData.JobSeekerPhoto;
			}
			set
			{
				// Arrays compare by reference here, so assigning a different array with identical
				// bytes still counts as a change, while editing the bytes inside the stored array
				// raises nothing.
				if( _entityData.JobSeekerPhoto != value )
				{
					this.SendPropertyChanging();
					_entityData.JobSeekerPhoto = value;
					this.SendPropertyChanged("JobSeekerPhoto");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string jsPass
		{
			get
			{
				return _entityData.jsPass;
			}
			set
			{
				if( _entityData.jsPass != value )
				{
					this.SendPropertyChanging();
					_entityData.jsPass = value;
					this.SendPropertyChanged("jsPass");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string LastName
		{
			get
			{
				return _entityData.LastName;
			}
			set
			{
				if( _entityData.LastName != value )
				{
					this.SendPropertyChanging();
					_entityData.LastName = value;
					this.SendPropertyChanged("LastName");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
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
				if( _entityData.LastUpdated != value )
				{
					this.SendPropertyChanging();
					_entityData.LastUpdated = value;
					this.SendPropertyChanged("LastUpdated");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> MaterialStatus
		{
			get
			{
				return _entityData.MaterialStatus;
			}
			set
			{
				if( _entityData.MaterialStatus != value )
				{
					this.SendPropertyChanging();
					_entityData.MaterialStatus = value;
					this.SendPropertyChanged("MaterialStatus");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string MiddleName
		{
			get
			{
				return _entityData.MiddleName;
			}
			set
			{
				if( _entityData.MiddleName != value )
				{
					this.SendPropertyChanging();
					_entityData.MiddleName = value;
					this.SendPropertyChanged("MiddleName");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string MobileAreaCode
		{
			get
			{
				return _entityData.MobileAreaCode;
			}
			set
			{
				if( _entityData.MobileAreaCode != value )
				{
					this.SendPropertyChanging();
					_entityData.MobileAreaCode = value;
					this.SendPropertyChanged("MobileAreaCode");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string MobileCountryCode
		{
			get
			{
				return _entityData.MobileCountryCode;
			}
			set
			{
				if( _entityData.MobileCountryCode != value )
				{
					this.SendPropertyChanging();
					_entityData.MobileCountryCode = value;
					this.SendPropertyChanged("MobileCountryCode");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string MobileNumber
		{
			get
			{
				return _entityData.MobileNumber;
			}
			set
			{
				if( _entityData.MobileNumber != value )
				{
					this.SendPropertyChanging();
					_entityData.MobileNumber = value;
					this.SendPropertyChanged("MobileNumber");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public int NationalityId
		{
			get
			{
				return _entityData.NationalityId;
			}
			set
			{
				if( _entityData.NationalityId != value )
				{
					this.SendPropertyChanging();
					_entityData.NationalityId = value;
					this.SendPropertyChanged("NationalityId");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string PhoneAreaCode
		{
			get
			{
				return _entityData.PhoneAreaCode;
			}
			set
			{
				if( _entityData.PhoneAreaCode != value )
				{
					this.SendPropertyChanging();
					_entityData.PhoneAreaCode = value;
					this.SendPropertyChanged("PhoneAreaCode");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string PhoneCountryCode
		{
			get
			{
				return _entityData.PhoneCountryCode;
			}
			set
			{
				if( _entityData.PhoneCountryCode != value )
				{
					this.SendPropertyChanging();
					_entityData.PhoneCountryCode = value;
					this.SendPropertyChanged("PhoneCountryCode");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string PhoneNumber
		{
			get
			{
				return _entityData.PhoneNumber;
			}
			set
			{
				if( _entityData.PhoneNumber != value )
				{
					this.SendPropertyChanging();
					_entityData.PhoneNumber = value;
					this.SendPropertyChanged("PhoneNumber");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> SiteReferenceId
		{
			get
			{
				return _entityData.SiteReferenceId;
			}
			set
			{
				if( _entityData.SiteReferenceId != value )
				{
					this.SendPropertyChanging();
					_entityData.SiteReferenceId = value;
					// Same rule as for CityId. A changed SiteReferenceId drops a cached
					// SiteReference object whose id differs.
					if(_entityData.SiteReference != null && _entityData.SiteReference.SiteReferenceId != value)
					{
						_entityData.SiteReference = null;
					}
					this.SendPropertyChanged("SiteReferenceId");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public string WebSite
		{
			get
			{
				return _entityData.WebSite;
			}
			set
			{
				if( _entityData.WebSite != value )
				{
					this.SendPropertyChanging();
					_entityData.WebSite = value;
					this.SendPropertyChanged("WebSite");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The bound here is 10 characters inclusive: a 10-character zip passes and an 11-character
		/// one fails when validation runs.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 10.")]
		public string ZipCode
		{
			get
			{
				return _entityData.ZipCode;
			}
			set
			{
				if( _entityData.ZipCode != value )
				{
					this.SendPropertyChanging();
					_entityData.ZipCode = value;
					this.SendPropertyChanged("ZipCode");
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// The list properties are not tracked. Setting them raises no events, leaves the entity
		/// state unchanged, and is ignored by HasDataChanged and ChangedProperties. Reading never
		/// returns null because the data object creates lists lazily.
		/// </summary>
		public List<CVBuilder.Entities.CoverLetter> CoverLetterList
		{
			get
			{ 
				return _entityData.CoverLetterList; 
			}
			set
			{
				_entityData.CoverLetterList = value; 
			}
		}
		/// <summary>
		/// Same untracked, lazily created behaviour as CoverLetterList.
		/// </summary>
		public List<CVBuilder.Entities.CurriculumVitae> CurriculumVitaeList
		{
			get
			{ 
				return _entityData.CurriculumVitaeList; 
			}
			set
			{
				_entityData.CurriculumVitaeList = value; 
			}
		}
		
		/// <summary>
		/// Represents an instance of <see cref="CVBuilder.Entities.City"/> associated to this instance.
		/// </summary>
		public City City
		{
			get{ return _entityData.City; }
			// Setting City stores the object, notifies "City", then routes its id through the
			// CityId setter. Example: the current CityId is 3 and a City with CityId 5 is
			// assigned. The City is stored, CityId sees 3 != 5, updates to 5, keeps the City
			// because the ids now match, notifies "CityId" and marks the entity Changed. If the
			// new City also has id 3, no state change happens.
			set
			{
				if(_entityData.City != value)
				{ 
					this.SendPropertyChanging();
					_entityData.City = value;
					this.SendPropertyChanged("City");
					// Assigning null clears the object but leaves CityId as it was, so the id
					// survives and the object can be loaded again.
					if(value != null)
					{
						this.CityId = value.CityId;
					}
				}
			}
		}
		
		/// <summary>
		/// Represents an instance of <see cref="CVBuilder.Entities.Country"/> associated to this instance.
		/// </summary>
		public Country Country
		{
			get{ return _entityData.Country; }
			set
			{
				// Works like City. A non-null Country pushes its CountryId through the tracked
				// CountryId setter, while null only clears the cached object.
				if(_entityData.Country != value)
				{ 
					this.SendPropertyChanging();
					_entityData.Country = value;
					this.SendPropertyChanged("Country");
					if(value != null)
					{
						this.CountryId = value.CountryId;
					}
				}
			}
		}
		
		/// <summary>
		/// Represents an instance of <see cref="CVBuilder.Entities.SiteReference"/> associated to this instance.
		/// </summary>
		public SiteReference SiteReference
		{
			get{ return _entityData.SiteReference; }
			set
			{
				// Works like City. A non-null SiteReference updates SiteReferenceId through its
				// tracked setter, and null keeps the existing id.
				if(_entityData.SiteReference != value)
				{ 
					this.SendPropertyChanging();
					_entityData.SiteReference = value;
					this.SendPropertyChanged("SiteReference");
					if(value != null)
					{
						this.SiteReferenceId = value.SiteReferenceId;
					}
				}
			}
		}
		/// <summary>
		/// Data of the entity prior to pending changes, if any.
		/// </summary>
		public JobSeekerEntityData OriginalData { get { return _originalData; } }
		
		#endregion
	
		#region Public Methods
		/// <summary>
		/// Creates a new <see cref="JobSeeker"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="JobSeeker"/> object that is a copy of this instance.</returns>
		public JobSeeker Copy()
		{
			// The new instance's constructor-made data objects are replaced right away by copies
			// of this one's current and snapshot data.
			JobSeeker copy = new JobSeeker();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// These base-class members are carried over too, so the copy reports the same state
			// and the same event suspension as the source.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Creates a new <see cref="JobSeeker"/> instance as a copy of the current one.
		/// </summary>
		/// <returns>The new <see cref="JobSeeker"/> instance.</returns>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion
		
		#region Public Override Methods
		/// <summary>
		/// Overrides the base implementation to save the data state (ie, accept data changes) only for the current instance data.
		/// </summary>
		public override void AcceptChanges()
		{
			// Takes a copy, not a reference, so later edits to _entityData do not reach the
			// snapshot. The lists and related objects are still shared between the two. No change
			// events are raised.
			_originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Overrides the base implementation to cancel/discard pending changes and revert to the previous state.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores a copy of the snapshot, so the snapshot stays usable for another cancel.
			// Property-change notifications are not sent, so bound listeners are not told about
			// the reverted values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
	
		/// <summary>
		/// Overrides the base implementation to check whether there are changes that haven't yet been persisted for this <see cref="JobSeeker"/> instance.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Compares only the scalar members, field by field, and stops at the first difference.
			// Lists and related objects are not compared. The trailing false only closes the chain
			// of ORs.
			return
				_entityData.JobSeekerId != _originalData.JobSeekerId ||
				_entityData.Address != _originalData.Address ||
				_entityData.AllowRelatedMails != _originalData.AllowRelatedMails ||
				_entityData.AllowSiteOffers != _originalData.AllowSiteOffers ||
				_entityData.BirthDate != _originalData.BirthDate ||
				_entityData.CityId != _originalData.CityId ||
				_entityData.CityName != _originalData.CityName ||
				_entityData.CountryId != _originalData.CountryId ||
				_entityData.Created != _originalData.Created ||
				_entityData.cvDocName != _originalData.cvDocName ||
				_entityData.Email != _originalData.Email ||
				_entityData.FirstName != _originalData.FirstName ||
				_entityData.Gender != _originalData.Gender ||
				_entityData.HasDriveLicense != _originalData.HasDriveLicense ||
				_entityData.JobSeekerPhoto != _originalData.JobSeekerPhoto ||
				_entityData.jsPass != _originalData.jsPass ||
				_entityData.LastName != _originalData.LastName ||
				_entityData.LastUpdated != _originalData.LastUpdated ||
				_entityData.MaterialStatus != _originalData.MaterialStatus ||
				_entityData.MiddleName != _originalData.MiddleName ||
				_entityData.MobileAreaCode != _originalData.MobileAreaCode ||
				_entityData.MobileCountryCode != _originalData.MobileCountryCode ||
				_entityData.MobileNumber != _originalData.MobileNumber ||
				_entityData.NationalityId != _originalData.NationalityId ||
				_entityData.PhoneAreaCode != _originalData.PhoneAreaCode ||
				_entityData.PhoneCountryCode != _originalData.PhoneCountryCode ||
				_entityData.PhoneNumber != _originalData.PhoneNumber ||
				_entityData.SiteReferenceId != _originalData.SiteReferenceId ||
				_entityData.WebSite != _originalData.WebSite ||
				_entityData.ZipCode != _originalData.ZipCode ||
				false;
		}
	
		/// <summary>
		/// Overrides the base implementation to retrieve the names of the properties that have pending changes.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Checks the same members in the same order as HasDataChanged. The result is empty
			// exactly when HasDataChanged returns false, and otherwise lists names like "CityId"
			// in declaration order.
			Collection<string> changedProperties = new Collection<string>();
			if( _entityData.JobSeekerId != _originalData.JobSeekerId )
			{
				changedProperties.Add("JobSeekerId");
			}
			if( _entityData.Address != _originalData.Address )
			{
				changedProperties.Add("Address");
			}
			if( _entityData.AllowRelatedMails != _originalData.AllowRelatedMails )
			{
				changedProperties.Add("AllowRelatedMails");
			}
			if( _entityData.AllowSiteOffers != _originalData.AllowSiteOffers )
			{
				changedProperties.Add("AllowSiteOffers");
			}
			if( _entityData.BirthDate != _originalData.BirthDate )
			{
				changedProperties.Add("BirthDate");
			}
			if( _entityData.CityId != _originalData.CityId )
			{
				changedProperties.Add("CityId");
			}
			if( _entityData.CityName != _originalData.CityName )
			{
				changedProperties.Add("CityName");
			}
			if( _entityData.CountryId != _originalData.CountryId )
			{
				changedProperties.Add("CountryId");
			}
			if( _entityData.Created != _originalData.Created )
			{
				changedProperties.Add("Created");
			}
			if( _entityData.cvDocName != _originalData.cvDocName )
			{
				changedProperties.Add("cvDocName");
			}
			if( _entityData.Email != _originalData.Email )
			{
				changedProperties.Add("Email");
			}
			if( _entityData.FirstName != _originalData.FirstName )
			{
				changedProperties.Add("FirstName");
			}
			if( _entityData.Gender != _originalData.Gender )
			{
				changedProperties.Add("Gender");
			}
			if( _entityData.HasDriveLicense != _originalData.HasDriveLicense )
			{
				changedProperties.Add("HasDriveLicense");
			}
			if( _entityData.JobSeekerPhoto != _originalData.JobSeekerPhoto )
			{
				changedProperties.Add("JobSeekerPhoto");
			}
			if( _entityData.jsPass != _originalData.jsPass )
			{
				changedProperties.Add("jsPass");
			}
			if( _entityData.LastName != _originalData.LastName )
			{
				changedProperties.Add("LastName");
			}
			if( _entityData.LastUpdated != _originalData.LastUpdated )
			{
				changedProperties.Add("LastUpdated");
			}
			if( _entityData.MaterialStatus != _originalData.MaterialStatus )
			{
				changedProperties.Add("MaterialStatus");
			}
			if( _entityData.MiddleName != _originalData.MiddleName )
			{
				changedProperties.Add("MiddleName");
			}
			if( _entityData.MobileAreaCode != _originalData.MobileAreaCode )
			{
				changedProperties.Add("MobileAreaCode");
			}
			if( _entityData.MobileCountryCode != _originalData.MobileCountryCode )
			{
				changedProperties.Add("MobileCountryCode");
			}
			if( _entityData.MobileNumber != _originalData.MobileNumber )
			{
				changedProperties.Add("MobileNumber");
			}
			if( _entityData.NationalityId != _originalData.NationalityId )
			{
				changedProperties.Add("NationalityId");
			}
			if( _entityData.PhoneAreaCode != _originalData.PhoneAreaCode )
			{
				changedProperties.Add("PhoneAreaCode");
			}
			if( _entityData.PhoneCountryCode != _originalData.PhoneCountryCode )
			{
				changedProperties.Add("PhoneCountryCode");
			}
			if( _entityData.PhoneNumber != _originalData.PhoneNumber )
			{
				changedProperties.Add("PhoneNumber");
			}
			if( _entityData.SiteReferenceId != _originalData.SiteReferenceId )
			{
				changedProperties.Add("SiteReferenceId");
			}
			if( _entityData.WebSite != _originalData.WebSite )
			{
				changedProperties.Add("WebSite");
			}
			if( _entityData.ZipCode != _originalData.ZipCode )
			{
				changedProperties.Add("ZipCode");
			}
			return changedProperties;
		}
		#endregion
		
		#region Public Comparison Methods
		/// <summary>
		/// Checks whether a <see cref="JobSeeker"/> instance contains the same values as this current instance.
		/// </summary>
		/// <param name="obj">The <see cref="JobSeeker"/> instance to compare.</param>
		/// <returns><b>true</b> if both instances contains the same values, otherwise <b>false</b>.</returns>
		public bool Equals(JobSeeker obj)
		{
			// Overloads Equals with a JobSeeker parameter and does not override object.Equals. It
			// compares current values property by property, returns false at the first mismatch,
			// and ignores the lists and related objects.
			if(obj.JobSeekerId != this.JobSeekerId) return false;
			if(obj.Address != this.Address) return false;
			if(obj.AllowRelatedMails != this.AllowRelatedMails) return false;
			if(obj.AllowSiteOffers != this.AllowSiteOffers) return false;
			if(obj.BirthDate != this.BirthDate) return false;
			if(obj.CityId != this.CityId) return false;
			if(obj.CityName != this.CityName) return false;
			if(obj.CountryId != this.CountryId) return false;
			if(obj.Created != this.Created) return false;
			if(obj.cvDocName != this.cvDocName) return false;
			if(obj.Email != this.Email) return false;
			if(obj.FirstName != this.FirstName) return false;
			if(obj.Gender != this.Gender) return false;
			if(obj.HasDriveLicense != this.HasDriveLicense) return false;
			if(obj.JobSeekerPhoto != this.JobSeekerPhoto) return false;
			if(obj.jsPass != this.jsPass) return false;
			if(obj.LastName != this.LastName) return false;
			if(obj.LastUpdated != this.LastUpdated) return false;
			if(obj.MaterialStatus != this.MaterialStatus) return false;
			if(obj.MiddleName != this.MiddleName) return false;
			if(obj.MobileAreaCode != this.MobileAreaCode) return false;
			if(obj.MobileCountryCode != this.MobileCountryCode) return false;
			if(obj.MobileNumber != this.MobileNumber) return false;
			if(obj.NationalityId != this.NationalityId) return false;
			if(obj.PhoneAreaCode != this.PhoneAreaCode) return false;
			if(obj.PhoneCountryCode != this.PhoneCountryCode) return false;
			if(obj.PhoneNumber != this.PhoneNumber) return false;
			if(obj.SiteReferenceId != this.SiteReferenceId) return false;
			if(obj.WebSite != this.WebSite) return false;
			if(obj.ZipCode != this.ZipCode) return false;
			return true;
		}
		
		/// <summary>
		/// Compares the original values of this instance with those of the specified instance.
		/// </summary>
		public bool EqualOriginal(JobSeeker obj)
		{
			// Compares the other instance's current values with this instance's snapshot, not with
			// its current values. A caller can use it to test whether obj matches what this entity
			// held at its last AcceptChanges.
			if(obj.JobSeekerId != this._originalData.JobSeekerId) return false;
			if(obj.Address != this._originalData.Address) return false;
			if(obj.AllowRelatedMails != this._originalData.AllowRelatedMails) return false;
			if(obj.AllowSiteOffers != this._originalData.AllowSiteOffers) return false;
			if(obj.BirthDate != this._originalData.BirthDate) return false;
			if(obj.CityId != this._originalData.CityId) return false;
			if(obj.CityName != this._originalData.CityName) return false;
			if(obj.CountryId != this._originalData.CountryId) return false;
			if(obj.Created != this._originalData.Created) return false;
			if(obj.cvDocName != this._originalData.cvDocName) return false;
			if(obj.Email != this._originalData.Email) return false;
			if(obj.FirstName != this._originalData.FirstName) return false;
			if(obj.Gender != this._originalData.Gender) return false;
			if(obj.HasDriveLicense != this._originalData.HasDriveLicense) return false;
			if(obj.JobSeekerPhoto != this._originalData.JobSeekerPhoto) return false;
			if(obj.jsPass != this._originalData.jsPass) return false;
			if(obj.LastName != this._originalData.LastName) return false;
			if(obj.LastUpdated != this._originalData.LastUpdated) return false;
			if(obj.MaterialStatus != this._originalData.MaterialStatus) return false;
			if(obj.MiddleName != this._originalData.MiddleName) return false;
			if(obj.MobileAreaCode != this._originalData.MobileAreaCode) return false;
			if(obj.MobileCountryCode != this._originalData.MobileCountryCode) return false;
			if(obj.MobileNumber != this._originalData.MobileNumber) return false;
			if(obj.NationalityId != this._originalData.NationalityId) return false;
			if(obj.PhoneAreaCode != this._originalData.PhoneAreaCode) return false;
			if(obj.PhoneCountryCode != this._originalData.PhoneCountryCode) return false;
			if(obj.PhoneNumber != this._originalData.PhoneNumber) return false;
			if(obj.SiteReferenceId != this._originalData.SiteReferenceId) return false;
			if(obj.WebSite != this._originalData.WebSite) return false;
			if(obj.ZipCode != this._originalData.ZipCode) return false;
			return true;
		}
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			// Shows only the current values. The snapshot and the entity state are not part of the
			// text.
			return _entityData.ToString();
		}
		#endregion
	}
}

#pragma warning restore 1591
