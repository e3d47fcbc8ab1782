/*
 * Holds one education entry of a CV as a change-tracked entity whose values live in a nested data
 * object, with a second data object kept as the baseline for comparison. Each scalar property
 * setter writes the current data, raises change notifications through the base class and moves the
 * state from Unchanged to Changed. Setting a foreign-key id drops the cached related object, and
 * setting a related object writes its id back. AcceptChanges makes the baseline match the current
 * values, CancelChanges restores the current values from the baseline, and HasDataChanged,
 * ChangedProperties and EqualOriginal compare against that baseline.
 */
namespace CVBuilder.Entities
{
	#region Using
	
	using System;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Text;
	using Dawliasoft.Sculpture.DAAB.Entities;

	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	#endregion
	
	/// <summary>
	/// CVEducation
	/// </summary>
	public class CVEducation : EntityBase, ICloneable
	{
		#region Private Members
		
		/// <summary>
		/// Current values, read and written by every public property; replaced as a whole by
		/// CancelChanges and Copy.
		/// </summary>
		private CVEducationEntityData _entityData = new CVEducationEntityData();
		/// <summary>
		/// Baseline snapshot that change detection compares against. It starts with default values
		/// (0 for int, null for nullable and string) and is refreshed only by AcceptChanges, so
		/// after construction any field set to a non-default value reports as changed, for example
		/// EducationId 7 against the baseline 0.
		/// </summary>
		private CVEducationEntityData _originalData = new CVEducationEntityData();
		#endregion		
		
		#region Constructors

		/// <summary>
		/// Default CVEducation Constructor
		/// </summary>
		public CVEducation()
		{	
		}

		/// <summary>
		/// Fills only the current data directly, bypassing the property setters, so no change
		/// notifications are raised and the entity state is not moved to Changed; the related
		/// objects stay null and the baseline keeps its defaults until AcceptChanges is called.
		/// </summary>
		public CVEducation(int educationId, Nullable<int> cityId, String cityName, int countryId, Nullable<DateTime> created, Nullable<int> cVId, int educationDegreeId, int endMonth, int endYear, String instituteName, Nullable<DateTime> lastUpdated, String major, String notes, int startMonth, int startYear)
		{
			_entityData.EducationId = educationId;
			_entityData.CityId = cityId;
			_entityData.CityName = cityName;
			_entityData.CountryId = countryId;
			_entityData.Created = created;
			_entityData.CVId = cVId;
			_entityData.EducationDegreeId = educationDegreeId;
			_entityData.EndMonth = endMonth;
			_entityData.EndYear = endYear;
			_entityData.InstituteName = instituteName;
			_entityData.LastUpdated = lastUpdated;
			_entityData.Major = major;
			_entityData.Notes = notes;
			_entityData.StartMonth = startMonth;
			_entityData.StartYear = startYear;
		}
		
		/// <summary>
		/// Same effect as the full constructor, written as a factory: it builds an empty instance
		/// and assigns the new object's private data fields directly, which the nested class's
		/// public fields allow from within this class.
		/// </summary>
		public static CVEducation CreateCVEducation(int educationId, Nullable<int> cityId, String cityName, int countryId, Nullable<DateTime> created, Nullable<int> cVId, int educationDegreeId, int endMonth, int endYear, String instituteName, Nullable<DateTime> lastUpdated, String major, String notes, int startMonth, int startYear)
		{
			CVEducation newCVEducation = new CVEducation();
			newCVEducation._entityData.EducationId = educationId;
			newCVEducation._entityData.CityId = cityId;
			newCVEducation._entityData.CityName = cityName;
			newCVEducation._entityData.CountryId = countryId;
			newCVEducation._entityData.Created = created;
			newCVEducation._entityData.CVId = cVId;
			newCVEducation._entityData.EducationDegreeId = educationDegreeId;
			newCVEducation._entityData.EndMonth = endMonth;
			newCVEducation._entityData.EndYear = endYear;
			newCVEducation._entityData.InstituteName = instituteName;
			newCVEducation._entityData.LastUpdated = lastUpdated;
			newCVEducation._entityData.Major = major;
			newCVEducation._entityData.Notes = notes;
			newCVEducation._entityData.StartMonth = startMonth;
			newCVEducation._entityData.StartYear = startYear;
			return newCVEducation;
		}

		#endregion

		#region Public Properties
			
		
		/// <summary>
		/// Every scalar property follows this pattern: the getter reads the current data, and the
		/// setter acts only when the new value differs, so assigning an equal value raises no
		/// events and leaves the state untouched.
		/// </summary>
		public int EducationId
		{
			get { return _entityData.EducationId; }
			set
			{
				if (_entityData.EducationId != value)
				{
					// Raised before the field changes and followed by the named changed
					// notification after it, so listeners can observe both the old and the new
					// value.
					SendPropertyChanging();
					_entityData.EducationId = value;
					SendPropertyChanged("EducationId");

					// Only an Unchanged entity becomes Changed; any other state set elsewhere is
					// kept. Setting a value back to its original does not return the state to
					// Unchanged, although HasDataChanged would then report false.
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public Nullable<int> CityId
		{
			get { return _entityData.CityId; }
			set
			{
				if (_entityData.CityId != value)
				{
					SendPropertyChanging();
					_entityData.CityId = value;
					// Drops the cached City because it may no longer match the new id; the City
					// property returns null until a new object is assigned. The Country,
					// CurriculumVitae and EducationDegree id setters do the same for their related
					// objects.
					this._entityData.City = null;
					SendPropertyChanged("CityId");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public String CityName
		{
			get { return _entityData.CityName; }
			set
			{
				if (_entityData.CityName != value)
				{
					SendPropertyChanging();
					_entityData.CityName = value;
					SendPropertyChanged("CityName");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int CountryId
		{
			get { return _entityData.CountryId; }
			set
			{
				if (_entityData.CountryId != value)
				{
					SendPropertyChanging();
					_entityData.CountryId = value;
					this._entityData.Country = null;
					SendPropertyChanged("CountryId");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public Nullable<DateTime> Created
		{
			get { return _entityData.Created; }
			set
			{
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public Nullable<int> CVId
		{
			get { return _entityData.CVId; }
			set
			{
				if (_entityData.CVId != value)
				{
					SendPropertyChanging();
					_entityData.CVId = value;
					this._entityData.CurriculumVitae = null;
					SendPropertyChanged("CVId");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int EducationDegreeId
		{
			get { return _entityData.EducationDegreeId; }
			set
			{
				if (_entityData.EducationDegreeId != value)
				{
					SendPropertyChanging();
					_entityData.EducationDegreeId = value;
					this._entityData.EducationDegree = null;
					SendPropertyChanged("EducationDegreeId");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int EndMonth
		{
			get { return _entityData.EndMonth; }
			set
			{
				if (_entityData.EndMonth != value)
				{
					SendPropertyChanging();
					_entityData.EndMonth = value;
					SendPropertyChanged("EndMonth");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int EndYear
		{
			get { return _entityData.EndYear; }
			set
			{
				if (_entityData.EndYear != value)
				{
					SendPropertyChanging();
					_entityData.EndYear = value;
					SendPropertyChanged("EndYear");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		/// <summary>
		/// The Enterprise Library length limit of 0 to 250 characters inclusive is checked only
		/// when this object is run through that library's validation; the setter itself accepts any
		/// length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public String InstituteName
		{
			get { return _entityData.InstituteName; }
			set
			{
				if (_entityData.InstituteName != value)
				{
					SendPropertyChanging();
					_entityData.InstituteName = value;
					SendPropertyChanged("InstituteName");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public Nullable<DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }
			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public String Major
		{
			get { return _entityData.Major; }
			set
			{
				if (_entityData.Major != value)
				{
					SendPropertyChanging();
					_entityData.Major = value;
					SendPropertyChanged("Major");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		/// <summary>
		/// Same validation rule as InstituteName and Major, with a limit of 1000 characters.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 1000, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 1000.")]
		public String Notes
		{
			get { return _entityData.Notes; }
			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int StartMonth
		{
			get { return _entityData.StartMonth; }
			set
			{
				if (_entityData.StartMonth != value)
				{
					SendPropertyChanging();
					_entityData.StartMonth = value;
					SendPropertyChanged("StartMonth");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		public int StartYear
		{
			get { return _entityData.StartYear; }
			set
			{
				if (_entityData.StartYear != value)
				{
					SendPropertyChanging();
					_entityData.StartYear = value;
					SendPropertyChanged("StartYear");

					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Changed;
				}
			}
		}    
		
		#endregion
		
		#region Relationship Properties
		/// <summary>
		/// Assigning a related object also copies its key into the matching id property. Assigning
		/// null clears the reference but leaves CityId unchanged, and this setter does not touch
		/// the entity state itself; only the id setter does, when the key differs.
		/// </summary>
		public City City
		{
			get { return _entityData.City; }
			set
			{
				if (_entityData.City != value)
				{
					SendPropertyChanging();
					_entityData.City = value;
					SendPropertyChanged("City");

					if (value != null)
					{
						// Goes through the CityId setter, which raises its own notifications, may
						// mark the entity Changed and, when the id differs, clears the cached City
						// just stored.
						CityId = value.CityId;
						// Restores the reference that the CityId setter may have cleared; without
						// it, assigning a City with a new id would leave City null. For example,
						// with CityId 3, assigning a City whose CityId is 5 sets the id to 5,
						// clears the reference, and this line puts the object back.
						_entityData.City = value;
					}

				}
			}
		}

		/// <summary>
		/// Same write-back and restore sequence as City, using the CountryId of the assigned
		/// object.
		/// </summary>
		public Country Country
		{
			get { return _entityData.Country; }
			set
			{
				if (_entityData.Country != value)
				{
					SendPropertyChanging();
					_entityData.Country = value;
					SendPropertyChanged("Country");

					if (value != null)
					{
						CountryId = value.CountryId;
						_entityData.Country = value;
					}

				}
			}
		}

		/// <summary>
		/// Same sequence as City; the key written back is the CVId of the assigned object.
		/// </summary>
		public CurriculumVitae CurriculumVitae
		{
			get { return _entityData.CurriculumVitae; }
			set
			{
				if (_entityData.CurriculumVitae != value)
				{
					SendPropertyChanging();
					_entityData.CurriculumVitae = value;
					SendPropertyChanged("CurriculumVitae");

					if (value != null)
					{
						CVId = value.CVId;
						_entityData.CurriculumVitae = value;
					}

				}
			}
		}

		/// <summary>
		/// Same sequence as City; the key written back is the EducationDegreeId of the assigned
		/// object.
		/// </summary>
		public EducationDegree EducationDegree
		{
			get { return _entityData.EducationDegree; }
			set
			{
				if (_entityData.EducationDegree != value)
				{
					SendPropertyChanging();
					_entityData.EducationDegree = value;
					SendPropertyChanged("EducationDegree");

					if (value != null)
					{
						EducationDegreeId = value.EducationDegreeId;
						_entityData.EducationDegree = value;
					}

				}
			}
		}

		#endregion
		
		#region Extended Properties
		
		/// <summary>
		/// Returns the live baseline object rather than a copy, so writes to its public fields
		/// change what HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public CVEducationEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Creates a copy of this CVEducation object.
		/// </summary>
		public CVEducation Copy()
		{	
			// Copies both snapshots with the data Copy method, so value fields are independent of
			// this instance while related objects such as City stay shared between the two.
			CVEducation copy = new CVEducation();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// The state and the base-class flag and tag are carried over, so a Changed entity
			// stays Changed in the copy.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		#region ICloneable Members
	
		/// <summary>
		/// Returns the same result as Copy, typed as Object for ICloneable.
		/// </summary>
		public Object Clone()
		{
			return this.Copy();
		}
		
		#endregion

		/// <summary>
		/// Accepts this instance's changes.
		/// </summary>
		/// <remarks>
		/// By accepting this entity's changes,
		/// the original data will be updated to the current values
		/// and the EntityState will be set to Unchanged.
		/// </remarks>
		public override void AcceptChanges()
		{
			// Takes a copy rather than sharing the object, so later edits to the current data do
			// not also alter the new baseline.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores from a copy of the baseline so the two snapshots stay separate objects;
			// related objects revert to whatever the baseline held, and no property change
			// notifications are raised for the reverted values.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares the fifteen scalar fields of the current data with the baseline and returns
		/// true once any differs; related objects are not compared. Nullable fields use lifted
		/// equality, so two nulls count as equal while null against a value counts as changed.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			changed = changed || !(_entityData.EducationId == _originalData.EducationId);
			changed = changed || !(_entityData.CityId == _originalData.CityId);
			// String fields use the string inequality operator, which compares contents ordinally,
			// so a null and an empty name count as different.
			changed = changed || _entityData.CityName != _originalData.CityName;
			changed = changed || !(_entityData.CountryId == _originalData.CountryId);
			changed = changed || !(_entityData.Created == _originalData.Created);
			changed = changed || !(_entityData.CVId == _originalData.CVId);
			changed = changed || !(_entityData.EducationDegreeId == _originalData.EducationDegreeId);
			changed = changed || !(_entityData.EndMonth == _originalData.EndMonth);
			changed = changed || !(_entityData.EndYear == _originalData.EndYear);
			changed = changed || _entityData.InstituteName != _originalData.InstituteName;
			changed = changed || !(_entityData.LastUpdated == _originalData.LastUpdated);
			changed = changed || _entityData.Major != _originalData.Major;
			changed = changed || _entityData.Notes != _originalData.Notes;
			changed = changed || !(_entityData.StartMonth == _originalData.StartMonth);
			changed = changed || !(_entityData.StartYear == _originalData.StartYear);
			return changed;
		}

		/// <summary>
		/// Builds a new collection on each call holding the names of the fields that differ from
		/// the baseline, in declaration order; it is empty when nothing differs. For example, after
		/// changing only EndYear and Notes it returns EndYear then Notes.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProps = new Collection<string>();
			
			if (!(_entityData.EducationId == _originalData.EducationId)) changedProps.Add("EducationId");
			if (!(_entityData.CityId == _originalData.CityId)) changedProps.Add("CityId");
			if (_entityData.CityName != _originalData.CityName) changedProps.Add("CityName");
			if (!(_entityData.CountryId == _originalData.CountryId)) changedProps.Add("CountryId");
			if (!(_entityData.Created == _originalData.Created)) changedProps.Add("Created");
			if (!(_entityData.CVId == _originalData.CVId)) changedProps.Add("CVId");
			if (!(_entityData.EducationDegreeId == _originalData.EducationDegreeId)) changedProps.Add("EducationDegreeId");
			if (!(_entityData.EndMonth == _originalData.EndMonth)) changedProps.Add("EndMonth");
			if (!(_entityData.EndYear == _originalData.EndYear)) changedProps.Add("EndYear");
			if (_entityData.InstituteName != _originalData.InstituteName) changedProps.Add("InstituteName");
			if (!(_entityData.LastUpdated == _originalData.LastUpdated)) changedProps.Add("LastUpdated");
			if (_entityData.Major != _originalData.Major) changedProps.Add("Major");
			if (_entityData.Notes != _originalData.Notes) changedProps.Add("Notes");
			if (!(_entityData.StartMonth == _originalData.StartMonth)) changedProps.Add("StartMonth");
			if (!(_entityData.StartYear == _originalData.StartYear)) changedProps.Add("StartYear");
			return changedProps;
		}
		
		/// <summary>
		/// Determines whether the given instance has the same property values as the current instance.
		/// </summary>
		public bool Equals(CVEducation obj)
		{
			// Compares the current values of both instances field by field, stopping at the first
			// mismatch; related objects and entity state are ignored. This is an overload taking
			// CVEducation, so calls through an Object-typed reference use the base Equals instead,
			// and a null obj throws NullReferenceException at the first property read.
			if (!(obj.EducationId == this.EducationId)) return false;
			if (!(obj.CityId == this.CityId)) return false;
			if (!(obj.CityName == this.CityName)) return false;
			if (!(obj.CountryId == this.CountryId)) return false;
			if (!(obj.Created == this.Created)) return false;
			if (!(obj.CVId == this.CVId)) return false;
			if (!(obj.EducationDegreeId == this.EducationDegreeId)) return false;
			if (!(obj.EndMonth == this.EndMonth)) return false;
			if (!(obj.EndYear == this.EndYear)) return false;
			if (!(obj.InstituteName == this.InstituteName)) return false;
			if (!(obj.LastUpdated == this.LastUpdated)) return false;
			if (!(obj.Major == this.Major)) return false;
			if (!(obj.Notes == this.Notes)) return false;
			if (!(obj.StartMonth == this.StartMonth)) return false;
			if (!(obj.StartYear == this.StartYear)) return false;
			return true;
		}							
		
		/// <summary>
		/// Determines whether the given instance has the same property values as the original data of the current instance.
		/// </summary>
		public bool EqualOriginal(CVEducation obj)
		{
			// Compares the current values of obj with this instance's baseline, so passing this
			// instance itself returns the opposite of HasDataChanged.
			if (!(obj.EducationId == this._originalData.EducationId)) return false;
			if (!(obj.CityId == this._originalData.CityId)) return false;
			if (!(obj.CityName == this._originalData.CityName)) return false;
			if (!(obj.CountryId == this._originalData.CountryId)) return false;
			if (!(obj.Created == this._originalData.Created)) return false;
			if (!(obj.CVId == this._originalData.CVId)) return false;
			if (!(obj.EducationDegreeId == this._originalData.EducationDegreeId)) return false;
			if (!(obj.EndMonth == this._originalData.EndMonth)) return false;
			if (!(obj.EndYear == this._originalData.EndYear)) return false;
			if (!(obj.InstituteName == this._originalData.InstituteName)) return false;
			if (!(obj.LastUpdated == this._originalData.LastUpdated)) return false;
			if (!(obj.Major == this._originalData.Major)) return false;
			if (!(obj.Notes == this._originalData.Notes)) return false;
			if (!(obj.StartMonth == this._originalData.StartMonth)) return false;
			if (!(obj.StartYear == this._originalData.StartYear)) return false;
			return true;
		}			
		
		/// <summary>
		/// Delegates to the data object, so the text shows the current values, not the baseline.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
		
		#region CVEducationEntityData class
		
		/// <summary>
		/// <para>Represents the entity data for CVEducation.</para>
		/// </summary>
		/// <remarks>
		/// <para>The CVEducationEntityData is a class that represents the underlying entity of a CVEducation. 
		/// </para>
		/// <para>All CVEducation properties are routed through
		/// the underlying CVEducationEntityData, which provides a clear separation between
		/// the entity's data and the entity's behaviors.</para>
		///</remarks>
		public class CVEducationEntityData : ICloneable
		{
			#region Members
		
			/// <summary>
			/// Public fields with no change tracking of their own; writing them directly, as the
			/// constructors do, bypasses notifications and state changes.
			/// </summary>
			public int EducationId;
			public Nullable<int> CityId;
			public String CityName;
			public int CountryId;
			public Nullable<DateTime> Created;
			public Nullable<int> CVId;
			public int EducationDegreeId;
			public int EndMonth;
			public int EndYear;
			public String InstituteName;
			public Nullable<DateTime> LastUpdated;
			public String Major;
			public String Notes;
			public int StartMonth;
			public int StartYear;
			/// <summary>
			/// Cached related objects, set only through the properties below; the change-detection
			/// methods do not compare them and ToString does not write them.
			/// </summary>
			private City _city;
			private Country _country;
			private CurriculumVitae _curriculumVitae;
			private EducationDegree _educationDegree;
			#endregion

			#region Public Properties

			public City City
			{
				get { return this._city; }
				set { this._city = value; }
			}
	
			public Country Country
			{
				get { return this._country; }
				set { this._country = value; }
			}
	
			public CurriculumVitae CurriculumVitae
			{
				get { return this._curriculumVitae; }
				set { this._curriculumVitae = value; }
			}
	
			public EducationDegree EducationDegree
			{
				get { return this._educationDegree; }
				set { this._educationDegree = value; }
			}
	
			#endregion
			
			#region Methods
			
			/// <summary>
			/// Member-by-member copy: value types and immutable strings become independent, while
			/// the four related objects are copied as references and so are shared with the source.
			/// </summary>
			public CVEducationEntityData Copy()
			{
				CVEducationEntityData copy = new CVEducationEntityData();
				copy.EducationId = this.EducationId;
				copy.CityId = this.CityId;
				copy.CityName = this.CityName;
				copy.CountryId = this.CountryId;
				copy.Created = this.Created;
				copy.CVId = this.CVId;
				copy.EducationDegreeId = this.EducationDegreeId;
				copy.EndMonth = this.EndMonth;
				copy.EndYear = this.EndYear;
				copy.InstituteName = this.InstituteName;
				copy.LastUpdated = this.LastUpdated;
				copy.Major = this.Major;
				copy.Notes = this.Notes;
				copy.StartMonth = this.StartMonth;
				copy.StartYear = this.StartYear;
				copy.City = this.City;
				copy.Country = this.Country;
				copy.CurriculumVitae = this.CurriculumVitae;
				copy.EducationDegree = this.EducationDegree;
				return copy;
			}

			#region ICloneable Members
		
			public Object Clone()
			{
				return this.Copy();
			}
			
			#endregion		
		
			/// <summary>
			/// Writes one XML-style element per field, each followed by Environment.NewLine, with
			/// values inserted as they are and not escaped. For example, EducationId 12 produces
			/// the line &lt;EducationId&gt;12&lt;/EducationId&gt;.
			/// </summary>
			public override string ToString()
			{
				StringBuilder results = new StringBuilder();				
				results.AppendFormat("<EducationId>{0}</EducationId>{1}", this.EducationId.ToString(), Environment.NewLine);
				// A nullable without a value formats as an empty string, so a null CityId still
				// yields an empty CityId element.
				results.AppendFormat("<CityId>{0}</CityId>{1}", this.CityId.ToString(), Environment.NewLine);
				// Null strings are skipped entirely, unlike null nullable fields, so their element
				// is absent from the output.
				if (this.CityName != null) results.AppendFormat("<CityName>{0}</CityName>{1}", this.CityName.ToString(), Environment.NewLine);
				results.AppendFormat("<CountryId>{0}</CountryId>{1}", this.CountryId.ToString(), Environment.NewLine);
				results.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				results.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(), Environment.NewLine);
				results.AppendFormat("<EducationDegreeId>{0}</EducationDegreeId>{1}", this.EducationDegreeId.ToString(), Environment.NewLine);
				results.AppendFormat("<EndMonth>{0}</EndMonth>{1}", this.EndMonth.ToString(), Environment.NewLine);
				results.AppendFormat("<EndYear>{0}</EndYear>{1}", this.EndYear.ToString(), Environment.NewLine);
				if (this.InstituteName != null) results.AppendFormat("<InstituteName>{0}</InstituteName>{1}", this.InstituteName.ToString(), Environment.NewLine);
				results.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				if (this.Major != null) results.AppendFormat("<Major>{0}</Major>{1}", this.Major.ToString(), Environment.NewLine);
				if (this.Notes != null) results.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
				results.AppendFormat("<StartMonth>{0}</StartMonth>{1}", this.StartMonth.ToString(), Environment.NewLine);
				results.AppendFormat("<StartYear>{0}</StartYear>{1}", this.StartYear.ToString(), Environment.NewLine);
				return results.ToString();
			}
			
			#endregion
		}
		#endregion
	}
}
