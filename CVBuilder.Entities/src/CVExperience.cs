/*
 * Holds one work-experience record of a CV as two snapshots of a nested data class: the working
 * values and a baseline taken at the last AcceptChanges. Each property setter writes only on a
 * real change, raises the base class's changing and changed notifications around the write, and
 * moves the entity state from Original to Changed. Ids and their related objects are kept in step:
 * setting an object copies its id, and setting an id that no longer matches drops the cached
 * object. AcceptChanges, CancelChanges, HasDataChanged and ChangedProperties all work by copying
 * or comparing the two snapshots field by field.
 */
using Dawliasoft.Sculpture.DAAB.Entities;
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.ObjectModel;
using System.Text;

namespace CVBuilder.Entities {
	/// <summary>
	/// Entity state, the suspend flag and the tag are fields of EntityBase; this class reads and
	/// writes them directly and adds the snapshot logic on top.
	/// </summary>
	public class CVExperience : EntityBase, ICloneable  {
		/// <summary>
		/// Working values that every property getter and setter reads and writes; CancelChanges
		/// replaces this instance wholesale.
		/// </summary>
		private CVExperienceEntityData _entityData;
        /// <summary>
        /// Baseline the change checks compare against; it is replaced only by AcceptChanges and
        /// duplicated by Copy, never written field by field.
        /// </summary>
        private CVExperienceEntityData _originalData;

		/// <summary>
		/// Both snapshots start with default values, so a new entity reports no changed data until
		/// a property is set.
		/// </summary>
		public CVExperience()  {		
			_entityData = new CVExperienceEntityData();
            _originalData = new CVExperienceEntityData();
		}

		/// <summary>
		/// Fills only the working snapshot, leaving the baseline at defaults; until AcceptChanges
		/// runs, HasDataChanged compares these values against zeros and nulls, so any non-default
		/// argument counts as a change. No property events fire here.
		/// </summary>
		public CVExperience(int experienceId, int? cityId, string cityName, string companyName, int countryId, DateTime? created, int cVId, int? endMonth, int? endYear, bool? isStillWork, string jobTitle, DateTime? lastUpdated, string notes, int startMonth, int startYear, int subIndustryId){
			_entityData = new CVExperienceEntityData();
            _originalData = new CVExperienceEntityData();
			_entityData.ExperienceId = experienceId;
			_entityData.CityId = cityId;
			_entityData.CityName = cityName;
			_entityData.CompanyName = companyName;
			_entityData.CountryId = countryId;
            _entityData.Created = created;
			_entityData.CVId = cVId;
			_entityData.EndMonth = endMonth;
			_entityData.EndYear = endYear;
			_entityData.IsStillWork = isStillWork;
			_entityData.JobTitle = jobTitle;
			_entityData.LastUpdated = lastUpdated;
			_entityData.Notes = notes;
			_entityData.StartMonth = startMonth;
            _entityData.StartYear = startYear;
            _entityData.SubIndustryId = subIndustryId;
		}		

		/// <summary>
		/// Builds the same result as the full constructor, but through the default constructor and
		/// then direct field writes, so setters, events and state changes are all bypassed.
		/// </summary>
		public static CVExperience CreateCVExperience(int experienceId, int? cityId, string cityName, string companyName, int countryId, DateTime? created, int cVId, int? endMonth, int? endYear, bool? isStillWork, string jobTitle, DateTime? lastUpdated, string notes, int startMonth, int startYear, int subIndustryId){
			CVExperience oCVExperience = new CVExperience();
			oCVExperience._entityData.ExperienceId = experienceId;
			oCVExperience._entityData.CityId = cityId;
			oCVExperience._entityData.CityName = cityName;
			oCVExperience._entityData.CompanyName = companyName;
			oCVExperience._entityData.CountryId = countryId;
			oCVExperience._entityData.Created = created;
			oCVExperience._entityData.CVId = cVId;
			oCVExperience._entityData.EndMonth = endMonth;
			oCVExperience._entityData.EndYear = endYear;
			oCVExperience._entityData.IsStillWork = isStillWork;
			oCVExperience._entityData.JobTitle = jobTitle;
			oCVExperience._entityData.LastUpdated = lastUpdated;
			oCVExperience._entityData.Notes = notes;
			oCVExperience._entityData.StartMonth = startMonth;
			oCVExperience._entityData.StartYear = startYear;
			oCVExperience._entityData.SubIndustryId = subIndustryId;
			return oCVExperience;
		}

		#region Properties

        /// <summary>
        /// Every scalar property below follows this setter pattern: compare, notify changing,
        /// write, notify changed with the property's own name, then mark the entity Changed.
        /// </summary>
        public int ExperienceId {
            get { 
            	return _entityData.ExperienceId;
			}
            set {
            	// The equality guard means assigning the current value raises no events and leaves
            	// the state untouched.
            	if(_entityData.ExperienceId != value) {
			       	SendPropertyChanging();
                    _entityData.ExperienceId = value;
               		SendPropertyChanged("ExperienceId");
			        // Only Original moves to Changed; any other state the base class defines is
			        // left as it is, so setting a property never overwrites it.
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int? CityId {
            get { 
            	return _entityData.CityId;
			}
            set {
                // Lifted comparison on int?: null against null counts as equal, null against 5
                // counts as a change.
                if(_entityData.CityId != value) {
			       	SendPropertyChanging();
                    _entityData.CityId = value;
						// Drops a cached City whose id no longer matches. Example: City holds
						// CityId 3 and CityId is set to 5, so City becomes null; setting CityId to
						// null also clears it, since 3 != null.
						if(_entityData.City != null && _entityData.City.CityId != value)	{
							_entityData.City = null;
						}
               		SendPropertyChanged("CityId");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
					
		public string CityName {
            get { 
            	return _entityData.CityName;
			}
            set {
            	if(_entityData.CityName != value) {
			       	SendPropertyChanging();
                    _entityData.CityName = value;
               		SendPropertyChanged("CityName");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		/// <summary>
		/// The 0 to 250 inclusive length rule is read by Enterprise Library validation when it runs
		/// over the object; the setter itself stores any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string CompanyName {
            get { 
            	return _entityData.CompanyName;
			}
            set {
            	if(_entityData.CompanyName != value) {
			       	SendPropertyChanging();
                    _entityData.CompanyName = value;
               		SendPropertyChanged("CompanyName");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int CountryId {
            get { 
            	return _entityData.CountryId;
			}
            set {
            	if(_entityData.CountryId != value) {
			       	SendPropertyChanging();
                    _entityData.CountryId = value;
						if(_entityData.Country != null && _entityData.Country.CountryId != value)	{
							_entityData.Country = null;
						}
               		SendPropertyChanged("CountryId");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public DateTime? Created {
            get { 
            	return _entityData.Created;
			}
            set {
                // Nullable DateTime comparison: two nulls are equal, and two values must match to
                // the tick to be treated as unchanged.
                if(_entityData.Created != value) {
			       	SendPropertyChanging();
                    _entityData.Created = value;
               		SendPropertyChanged("Created");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int CVId {
            get { 
            	return _entityData.CVId;
			}
            set {
            	if(_entityData.CVId != value) {
			       	SendPropertyChanging();
                    _entityData.CVId = value;
						if(_entityData.CurriculumVitae != null && _entityData.CurriculumVitae.CVId != value)	{
							_entityData.CurriculumVitae = null;
						}
               		SendPropertyChanged("CVId");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
					
		public int? EndMonth {
            get { 
            	return _entityData.EndMonth;
			}
            set {
                if(_entityData.EndMonth != value) {
			       	SendPropertyChanging();
                    _entityData.EndMonth = value;
               		SendPropertyChanged("EndMonth");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
					
		public int? EndYear {
            get { 
            	return _entityData.EndYear;
			}
            set {
                if(_entityData.EndYear != value) {
			       	SendPropertyChanging();
                    _entityData.EndYear = value;
               		SendPropertyChanged("EndYear");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
					
		public bool? IsStillWork {
            get { 
            	return _entityData.IsStillWork;
			}
            set {
                if(_entityData.IsStillWork != value) {
			       	SendPropertyChanging();
                    _entityData.IsStillWork = value;
               		SendPropertyChanged("IsStillWork");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public string JobTitle {
            get { 
            	return _entityData.JobTitle;
			}
            set {
            	if(_entityData.JobTitle != value) {
			       	SendPropertyChanging();
                    _entityData.JobTitle = value;
               		SendPropertyChanged("JobTitle");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public DateTime? LastUpdated {
            get { 
            	return _entityData.LastUpdated;
			}
            set {
                if(_entityData.LastUpdated != value) {
			       	SendPropertyChanging();
                    _entityData.LastUpdated = value;
               		SendPropertyChanged("LastUpdated");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		/// <summary>
		/// Notes allows up to 1000 characters under the same validation rule; as with CompanyName,
		/// nothing here rejects a longer value on assignment.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 1000, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 1000.")]
		public string Notes {
            get { 
            	return _entityData.Notes;
			}
            set {
            	if(_entityData.Notes != value) {
			       	SendPropertyChanging();
                    _entityData.Notes = value;
               		SendPropertyChanged("Notes");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int StartMonth {
            get { 
            	return _entityData.StartMonth;
			}
            set {
            	if(_entityData.StartMonth != value) {
			       	SendPropertyChanging();
                    _entityData.StartMonth = value;
               		SendPropertyChanged("StartMonth");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int StartYear {
            get { 
            	return _entityData.StartYear;
			}
            set {
            	if(_entityData.StartYear != value) {
			       	SendPropertyChanging();
                    _entityData.StartYear = value;
               		SendPropertyChanged("StartYear");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
		public int SubIndustryId {
            get { 
            	return _entityData.SubIndustryId;
			}
            set {
            	if(_entityData.SubIndustryId != value) {
			       	SendPropertyChanging();
                    _entityData.SubIndustryId = value;
						if(_entityData.SubIndustry != null && _entityData.SubIndustry.SubIndustryId != value)	{
							_entityData.SubIndustry = null;
						}
               		SendPropertyChanged("SubIndustryId");
			        if( _entityState == EntityState.Original) {
                		_entityState = EntityState.Changed;
				    }
				}
			}
		}
			
	/// <summary>
	/// Assigning a City also drives CityId through its public setter, so that id change raises its
	/// own events and updates the state.
	/// </summary>
	public City City {
		get {
			return _entityData.City;
		}
		set {
            // Reference inequality decides whether anything happens; reassigning the same object
            // is a no-op.
            if( _entityData.City != value ) {
			   	SendPropertyChanging();
                _entityData.City = value;
               	SendPropertyChanged("City");
                // The object is stored before CityId is set, so the CityId setter finds a matching
                // id and keeps it. Example: assigning a City with CityId 5 stores it, then CityId
                // becomes 5 and the check at the id setter sees 5 == 5. Assigning null clears the
                // object but leaves CityId as it was.
                if(value != null) {
                       CityId = value.CityId;
                }
			}
		}
	}
	
	public Country Country {
		get {
			return _entityData.Country;
		}
		set {
            if( _entityData.Country != value ) {
			   	SendPropertyChanging();
                _entityData.Country = value;
               	SendPropertyChanged("Country");
                if(value != null) {
                       CountryId = value.CountryId;
                }
			}
		}
	}
	
	public CurriculumVitae CurriculumVitae {
		get {
			return _entityData.CurriculumVitae;
		}
		set {
            if( _entityData.CurriculumVitae != value ) {
			   	SendPropertyChanging();
                _entityData.CurriculumVitae = value;
               	SendPropertyChanged("CurriculumVitae");
                if(value != null) {
                       CVId = value.CVId;
                }
			}
		}
	}
	
	public SubIndustry SubIndustry {
		get {
			return _entityData.SubIndustry;
		}
		set {
            if( _entityData.SubIndustry != value ) {
			   	SendPropertyChanging();
                _entityData.SubIndustry = value;
               	SendPropertyChanged("SubIndustry");
                if(value != null) {
                       SubIndustryId = value.SubIndustryId;
                }
			}
		}
	}
	
		/// <summary>
		/// Exposes the baseline snapshot itself rather than a copy, so writes to its fields change
		/// what HasDataChanged and CancelChanges later see.
		/// </summary>
		public CVExperienceEntityData OriginalData {
			get {
				return _originalData;
			}
		}

		#endregion

		#region CopyFrom Functions

		/// <summary>
		/// Produces an independent entity: both snapshots are copied through the data class's Copy,
		/// and state, suspend flag and tag are carried over, so the copy reports the same changes
		/// as the source.
		/// </summary>
		public CVExperience Copy(){
            CVExperience copy = new CVExperience();
			// Related objects inside the snapshot are assigned as they are by the data class's
			// Copy, so the copy refers to the same City, Country, CurriculumVitae and SubIndustry
			// instances.
			copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
        	// Fields are assigned directly, so building the copy raises no property events.
        	copy._entityState = _entityState;
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;
			return copy;
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// ICloneable entry point; returns the same result as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		#region EntityBase Overrides

        /// <summary>
        /// Makes the current values the new baseline, after which HasDataChanged returns false and
        /// ChangedProperties is empty until the next edit.
        /// </summary>
        public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Restores every field, related objects included, from the baseline. The snapshot is
		/// swapped without calling setters, so no change notifications reach listeners.
		/// </summary>
		public override void CancelChanges() {
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Checks the sixteen scalar fields only; a change of related object alone does not count.
		/// Once one comparison is true, the short-circuit keeps the result true without evaluating
		/// the remaining fields.
		/// </summary>
		public override bool HasDataChanged() {		
			bool result = false;
			result = result || (_entityData.ExperienceId != _originalData.ExperienceId);
			result = result || (_entityData.CityId != _originalData.CityId);
			result = result || (_entityData.CityName != _originalData.CityName);
			result = result || (_entityData.CompanyName != _originalData.CompanyName);
			result = result || (_entityData.CountryId != _originalData.CountryId);
			result = result || (_entityData.Created != _originalData.Created);
			result = result || (_entityData.CVId != _originalData.CVId);
			result = result || (_entityData.EndMonth != _originalData.EndMonth);
			result = result || (_entityData.EndYear != _originalData.EndYear);
			result = result || (_entityData.IsStillWork != _originalData.IsStillWork);
			result = result || (_entityData.JobTitle != _originalData.JobTitle);
			result = result || (_entityData.LastUpdated != _originalData.LastUpdated);
			result = result || (_entityData.Notes != _originalData.Notes);
			result = result || (_entityData.StartMonth != _originalData.StartMonth);
			result = result || (_entityData.StartYear != _originalData.StartYear);
			result = result || (_entityData.SubIndustryId != _originalData.SubIndustryId);
			return result;
        }

        /// <summary>
        /// Returns the names of differing scalar fields in declaration order, using the same names
        /// the setters pass to SendPropertyChanged; the collection is empty when nothing differs.
        /// </summary>
        public override Collection<String> ChangedProperties() 
        {
            Collection<String> fields = new Collection<String>();
			if(_entityData.ExperienceId != _originalData.ExperienceId) {
				fields.Add("ExperienceId");
			}
			if(_entityData.CityId != _originalData.CityId) {
				fields.Add("CityId");
			}
			if(_entityData.CityName != _originalData.CityName) {
				fields.Add("CityName");
			}
			if(_entityData.CompanyName != _originalData.CompanyName) {
				fields.Add("CompanyName");
			}
			if(_entityData.CountryId != _originalData.CountryId) {
				fields.Add("CountryId");
			}
			if(_entityData.Created != _originalData.Created) {
				fields.Add("Created");
			}
			if(_entityData.CVId != _originalData.CVId) {
				fields.Add("CVId");
			}
			if(_entityData.EndMonth != _originalData.EndMonth) {
				fields.Add("EndMonth");
			}
			if(_entityData.EndYear != _originalData.EndYear) {
				fields.Add("EndYear");
			}
			if(_entityData.IsStillWork != _originalData.IsStillWork) {
				fields.Add("IsStillWork");
			}
			if(_entityData.JobTitle != _originalData.JobTitle) {
				fields.Add("JobTitle");
			}
			if(_entityData.LastUpdated != _originalData.LastUpdated) {
				fields.Add("LastUpdated");
			}
			if(_entityData.Notes != _originalData.Notes) {
				fields.Add("Notes");
			}
			if(_entityData.StartMonth != _originalData.StartMonth) {
				fields.Add("StartMonth");
			}
			if(_entityData.StartYear != _originalData.StartYear) {
				fields.Add("StartYear");
			}
			if(_entityData.SubIndustryId != _originalData.SubIndustryId) {
				fields.Add("SubIndustryId");
			}
			return fields;
		}
		#endregion


		#region 	Equals Function
		
		/// <summary>
		/// Compares current values of both entities, field by field; strings compare by ordinal,
		/// case-sensitive value. Related objects, state and tag are ignored. A null argument throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public bool Equals(CVExperience obj)
		{			
			if(obj.ExperienceId != ExperienceId) {
				return false;
			}
			if(obj.CityId != CityId) {
				return false;
			}
			if(obj.CityName != CityName) {
				return false;
			}
			if(obj.CompanyName != CompanyName) {
				return false;
			}
			if(obj.CountryId != CountryId) {
				return false;
			}
			if(obj.Created != Created) {
				return false;
			}
			if(obj.CVId != CVId) {
				return false;
			}
			if(obj.EndMonth != EndMonth) {
				return false;
			}
			if(obj.EndYear != EndYear) {
				return false;
			}
			if(obj.IsStillWork != IsStillWork) {
				return false;
			}
			if(obj.JobTitle != JobTitle) {
				return false;
			}
			if(obj.LastUpdated != LastUpdated) {
				return false;
			}
			if(obj.Notes != Notes) {
				return false;
			}
			if(obj.StartMonth != StartMonth) {
				return false;
			}
			if(obj.StartYear != StartYear) {
				return false;
			}
			if(obj.SubIndustryId != SubIndustryId) {
				return false;
			}
			return true;
		}
		
		#endregion

		#region  Original Equals Function
		
		/// <summary>
		/// Compares the argument's current values with this entity's baseline rather than its
		/// current values, so a freshly loaded copy can be checked against what this entity held at
		/// its last AcceptChanges.
		/// </summary>
		public bool EqualOriginal(CVExperience obj)
		{			
			if(obj.ExperienceId != _originalData.ExperienceId) {
				return false;
			}
			if(obj.CityId != _originalData.CityId) {
				return false;
			}
			if(obj.CityName != _originalData.CityName) {
				return false;
			}
			if(obj.CompanyName != _originalData.CompanyName) {
				return false;
			}
			if(obj.CountryId != _originalData.CountryId) {
				return false;
			}
			if(obj.Created != _originalData.Created) {
				return false;
			}
			if(obj.CVId != _originalData.CVId) {
				return false;
			}
			if(obj.EndMonth != _originalData.EndMonth) {
				return false;
			}
			if(obj.EndYear != _originalData.EndYear) {
				return false;
			}
			if(obj.IsStillWork != _originalData.IsStillWork) {
				return false;
			}
			if(obj.JobTitle != _originalData.JobTitle) {
				return false;
			}
			if(obj.LastUpdated != _originalData.LastUpdated) {
				return false;
			}
			if(obj.Notes != _originalData.Notes) {
				return false;
			}
			if(obj.StartMonth != _originalData.StartMonth) {
				return false;
			}
			if(obj.StartYear != _originalData.StartYear) {
				return false;
			}
			if(obj.SubIndustryId != _originalData.SubIndustryId) {
				return false;
			}
			return true;
		}
		
		
		#endregion

        #region CVExperienceEntityData Class

		/// <summary>
		/// Plain snapshot of one record: public scalar fields plus cached related objects, with no
		/// events or validation of its own.
		/// </summary>
		public class CVExperienceEntityData : ICloneable {
			
			#region Data Properties

			public int ExperienceId;
			public int? CityId;
			public string CityName;
			public string CompanyName;
			public int CountryId;
			public DateTime? Created;
			public int CVId;
			public int? EndMonth;
			public int? EndYear;
			public bool? IsStillWork;
			public string JobTitle;
			public DateTime? LastUpdated;
			public string Notes;
			public int StartMonth;
			public int StartYear;
			public int SubIndustryId;

			#endregion

			/// <summary>
			/// Cached related objects start null and are filled only by assignment, either through
			/// the outer entity's object setters or by Copy.
			/// </summary>
			private City _city = null;
	
			public City City {
				get {
					return _city;
				}
				set {
					_city = value;
				}
			}		
			private Country _country = null;
	
			public Country Country {
				get {
					return _country;
				}
				set {
					_country = value;
				}
			}		
			private CurriculumVitae _curriculumVitae = null;
	
			public CurriculumVitae CurriculumVitae {
				get {
					return _curriculumVitae;
				}
				set {
					_curriculumVitae = value;
				}
			}		
			private SubIndustry _subIndustry = null;
	
			public SubIndustry SubIndustry {
				get {
					return _subIndustry;
				}
				set {
					_subIndustry = value;
				}
			}

			#region CopyFrom Function

			/// <summary>
			/// Duplicates every scalar field and assigns the four related objects as they are; the
			/// outer entity relies on this for Copy, AcceptChanges and CancelChanges.
			/// </summary>
			public CVExperienceEntityData Copy(){
				CVExperienceEntityData copy = new CVExperienceEntityData();
			    copy.ExperienceId = ExperienceId;
			    copy.CityId = CityId;
			    copy.CityName = CityName;
			    copy.CompanyName = CompanyName;
			    copy.CountryId = CountryId;
			    copy.Created = Created;
			    copy.CVId = CVId;
			    copy.EndMonth = EndMonth;
			    copy.EndYear = EndYear;
			    copy.IsStillWork = IsStillWork;
			    copy.JobTitle = JobTitle;
			    copy.LastUpdated = LastUpdated;
			    copy.Notes = Notes;
			    copy.StartMonth = StartMonth;
			    copy.StartYear = StartYear;
			    copy.SubIndustryId = SubIndustryId;
			    // Related objects are not passed through their own Copy, so CancelChanges restores
			    // the same instances that the baseline held.
			    copy.City = this.City;
			    copy.Country = this.Country;
			    copy.CurriculumVitae = this.CurriculumVitae;
			    copy.SubIndustry = this.SubIndustry;
			    return copy;
			}
			#endregion

			#region ICloneable Members

			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			#region ToString Functions

			/// <summary>
			/// Writes one XML-style element per field, each followed by Environment.NewLine, in
			/// declaration order.
			/// </summary>
			public override string ToString() {
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<ExperienceId>{0}</ExperienceId>{1}", ExperienceId.ToString(), Environment.NewLine);
				// Nullable.ToString gives an empty string for null, so a null CityId yields an
				// empty element rather than being skipped; Created and LastUpdated use the current
				// culture's date format.
				sb.AppendFormat("<CityId>{0}</CityId>{1}", CityId.ToString(), Environment.NewLine);
				// String fields are left out entirely when null, so their elements appear only
				// when a value is set; an empty string still produces an element.
				if(CityName != null){
					sb.AppendFormat("<CityName>{0}</CityName>{1}", CityName.ToString(), Environment.NewLine);
				}
				if(CompanyName != null){
					sb.AppendFormat("<CompanyName>{0}</CompanyName>{1}", CompanyName.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<CountryId>{0}</CountryId>{1}", CountryId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				sb.AppendFormat("<CVId>{0}</CVId>{1}", CVId.ToString(), Environment.NewLine);
				sb.AppendFormat("<EndMonth>{0}</EndMonth>{1}", EndMonth.ToString(), Environment.NewLine);
				sb.AppendFormat("<EndYear>{0}</EndYear>{1}", EndYear.ToString(), Environment.NewLine);
				sb.AppendFormat("<IsStillWork>{0}</IsStillWork>{1}", IsStillWork.ToString(), Environment.NewLine);
				if(JobTitle != null){
					sb.AppendFormat("<JobTitle>{0}</JobTitle>{1}", JobTitle.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
				if(Notes != null){
					sb.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<StartMonth>{0}</StartMonth>{1}", StartMonth.ToString(), Environment.NewLine);
				sb.AppendFormat("<StartYear>{0}</StartYear>{1}", StartYear.ToString(), Environment.NewLine);
				sb.AppendFormat("<SubIndustryId>{0}</SubIndustryId>{1}", SubIndustryId.ToString(), Environment.NewLine);
				return sb.ToString();
			}
			#endregion
			
		}
		#endregion

        #region EntityBase Overrides

		/// <summary>
		/// Shows the working snapshot only; baseline values and related objects do not appear in
		/// the text.
		/// </summary>
		public override string ToString() {
			return _entityData.ToString();
		}

		#endregion
	}
}
