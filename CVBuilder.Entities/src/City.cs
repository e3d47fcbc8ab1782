/*
 * Represents a city record as a change-tracking entity that holds two CityEntityData snapshots:
 * the current values edited through the properties and the original values captured by
 * AcceptChanges. Each scalar setter ignores an unchanged value; otherwise it wraps the assignment
 * in SendPropertyChanging and SendPropertyChanged and moves an Original entity to Modified.
 * HasDataChanged, ChangedProperties and EqualOriginal compare the scalar fields against the
 * original snapshot, and CancelChanges copies that snapshot back. Child lists and the Country
 * reference live in the same data object, but CityEntityData.Copy shares them rather than
 * duplicating them, so change detection covers only the seven scalar fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using CVBuilder.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace CVBuilder.Entities
{
	/// <summary>
	/// City object.
	/// </summary>
	public class City : EntityBase , ICloneable
	{
		#region Private variables

		// actual data store object

		private CityEntityData _entityData;
		/// <summary>
		/// Holds the values as of the last AcceptChanges. Until then it keeps default values (zero
		/// ids, null strings and dates), so any field that has already been set differs from it.
		/// </summary>
		private CityEntityData _originalData;
		#endregion
		#region Constructors

		public City()
		{
			_entityData = new CityEntityData();
			_originalData = new CityEntityData();
		}

		/// <summary>
		/// Fills only the current snapshot and leaves the original at its defaults, so
		/// HasDataChanged reports true for every non-default argument until AcceptChanges is
		/// called.
		/// </summary>
		public City(int cityId, string arCityName, int countryId, Nullable<DateTime> created, string enCityName, Nullable<DateTime> lastUpdates, Nullable<int> noOFJobs)
		{
			_entityData = new CityEntityData();
			_originalData = new CityEntityData();
			_entityData.CityId = cityId;
			_entityData.arCityName = arCityName;
			_entityData.CountryId = countryId;
			_entityData.Created = created;
			_entityData.enCityName = enCityName;
			_entityData.LastUpdates = lastUpdates;
			_entityData.NoOFJobs = noOFJobs;
		}


		/// <summary>
		/// Gives the same result as the seven-argument constructor, but writes straight to the data
		/// object after the parameterless constructor runs, so no change events fire and the entity
		/// state is not touched.
		/// </summary>
		public static City CreateCity(int cityId, string arCityName, int countryId, Nullable<DateTime> created, string enCityName, Nullable<DateTime> lastUpdates, Nullable<int> noOFJobs)
		{
			City _obj = new City();
			_obj._entityData.CityId = cityId;
			_obj._entityData.arCityName = arCityName;
			_obj._entityData.CountryId = countryId;
			_obj._entityData.Created = created;
			_obj._entityData.enCityName = enCityName;
			_obj._entityData.LastUpdates = lastUpdates;
			_obj._entityData.NoOFJobs = noOFJobs;
			return _obj;

		}

		#endregion
		#region Public Properties
		public int CityId
		{
			get { return _entityData.CityId; }
			set
			{
				// The inequality test keeps a repeated assignment of the same value from raising
				// events or marking the entity Modified.
				if (_entityData.CityId != value)
				{
					SendPropertyChanging();
					_entityData.CityId = value;
					// Propagates the new key to every loaded child so their foreign keys stay in
					// step; Job carries this link in its JobCityId property. The child lists are
					// created empty on first read, so these loops run zero times when nothing is
					// loaded.
					foreach (CVEducation _obj in _entityData.CVEducationList)
					{
						_obj.CityId = _entityData.CityId;
					}
					foreach (CVExperience _obj in _entityData.CVExperienceList)
					{
						_obj.CityId = _entityData.CityId;
					}
					foreach (Job _obj in _entityData.JobList)
					{
						_obj.JobCityId = _entityData.CityId;
					}
					foreach (JobSeeker _obj in _entityData.JobSeekerList)
					{
						_obj.CityId = _entityData.CityId;
					}
					SendPropertyChanged("CityId");
					// Only Original moves to Modified; any other state held by the base class is
					// left as it is.
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Enterprise Library validation accepts lengths from 0 to 100 inclusive. The setter itself
		/// does not enforce this, so the check applies only when validation is run.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 100.")]
		public string arCityName
		{
			get { return _entityData.arCityName; }
			set
			{
				if (_entityData.arCityName != value)
				{
					SendPropertyChanging();
					_entityData.arCityName = value;
					SendPropertyChanged("arCityName");
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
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
					// Drops a cached Country whose own id no longer matches, so the reference and
					// the key cannot disagree. A null Country, or one that already carries the new
					// id, is kept.
					if (_entityData.Country != null && _entityData.Country.CountryId != value)
					{
						_entityData.Country = null;
					}
					SendPropertyChanged("CountryId");
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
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
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 100.")]
		public string enCityName
		{
			get { return _entityData.enCityName; }
			set
			{
				if (_entityData.enCityName != value)
				{
					SendPropertyChanging();
					_entityData.enCityName = value;
					SendPropertyChanged("enCityName");
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public Nullable<DateTime> LastUpdates
		{
			get { return _entityData.LastUpdates; }
			set
			{
				if (_entityData.LastUpdates != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdates = value;
					SendPropertyChanged("LastUpdates");
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public Nullable<int> NoOFJobs
		{
			get { return _entityData.NoOFJobs; }
			set
			{
				if (_entityData.NoOFJobs != value)
				{
					SendPropertyChanging();
					_entityData.NoOFJobs = value;
					SendPropertyChanged("NoOFJobs");
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		#endregion
		#region Object collections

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

		public List<Job> JobList
		{
			get { return _entityData.JobList; }
			set { _entityData.JobList = value; }
		}

		public List<JobSeeker> JobSeekerList
		{
			get { return _entityData.JobSeekerList; }
			set { _entityData.JobSeekerList = value; }
		}

		#endregion
		#region Object references

		public Country Country
		{
			get { return _entityData.Country; }
			set
			{
				// Compared by reference, so assigning a different Country object that has the same
				// id still counts as a change.
				if (_entityData.Country != value)
				{
					SendPropertyChanging();
					_entityData.Country = value;
					SendPropertyChanged("Country");
					// Routes through the CountryId setter. For example, with CountryId 3,
					// assigning a Country whose CountryId is 5 changes the key to 5 and marks the
					// entity Modified; the just-assigned Country is kept because its id matches.
					// Assigning null clears the reference but leaves CountryId and the entity
					// state unchanged.
					if (value != null)
					{
						CountryId = value.CountryId;
					}
				}
			}
		}

		#endregion
		#region Public methods

		public CityEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Duplicates both snapshots and the inherited state, event-suspension and tag fields.
		/// Because CityEntityData.Copy shares the child lists and Country, the copy and this entity
		/// see the same list objects.
		/// </summary>
		public City Copy()
		{
			City _copy = new City();
			_copy._entityData = _entityData.Copy();
			_copy._originalData = _originalData.Copy();
			_copy._entityState = _entityState;
			_copy._suspendEntityEvents = _suspendEntityEvents;
			_copy._tag = _tag;
			return _copy;
		}

		#endregion
		#region ICloneable Members

		/// <summary>
		/// Returns the result of Copy as an object, so callers going through ICloneable get the
		/// same snapshot duplication.
		/// </summary>
		public new object Clone()
		{
			return Copy();
		}

		#endregion

		#region Entity methods

		/// <summary>
		/// Takes a fresh copy of the current values as the new baseline. After this, HasDataChanged
		/// returns false and ChangedProperties is empty until a property is set again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		public override void CancelChanges()
		{
			// Restores from a copy so that later edits do not alter the baseline. No property
			// events are raised. Because the lists are shared references, edits made to list
			// contents are not undone.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}

		public override bool HasDataChanged()
		{
			bool _dataChanged = false;
			// Stops comparing at the first differing field. Only the seven scalar fields count, so
			// edits to child lists alone leave the result false.
			_dataChanged = _dataChanged || _entityData.CityId != _originalData.CityId;
			_dataChanged = _dataChanged || _entityData.arCityName != _originalData.arCityName;
			_dataChanged = _dataChanged || _entityData.CountryId != _originalData.CountryId;
			_dataChanged = _dataChanged || _entityData.Created != _originalData.Created;
			_dataChanged = _dataChanged || _entityData.enCityName != _originalData.enCityName;
			_dataChanged = _dataChanged || _entityData.LastUpdates != _originalData.LastUpdates;
			_dataChanged = _dataChanged || _entityData.NoOFJobs != _originalData.NoOFJobs;

			return _dataChanged;
		}

		public override Collection<string> ChangedProperties()
		{
			// Names are added in declaration order. For example, after changing NoOFJobs and then
			// arCityName, the collection holds "arCityName" then "NoOFJobs". An unchanged entity
			// yields an empty collection, not null.
			Collection<string> _changed = new Collection<string>();
			if (_entityData.CityId != _originalData.CityId)
			{
				_changed.Add("CityId");
			}
			if (_entityData.arCityName != _originalData.arCityName)
			{
				_changed.Add("arCityName");
			}
			if (_entityData.CountryId != _originalData.CountryId)
			{
				_changed.Add("CountryId");
			}
			if (_entityData.Created != _originalData.Created)
			{
				_changed.Add("Created");
			}
			if (_entityData.enCityName != _originalData.enCityName)
			{
				_changed.Add("enCityName");
			}
			if (_entityData.LastUpdates != _originalData.LastUpdates)
			{
				_changed.Add("LastUpdates");
			}
			if (_entityData.NoOFJobs != _originalData.NoOFJobs)
			{
				_changed.Add("NoOFJobs");
			}
			return _changed;
		}

		/// <summary>
		/// Compares only the seven scalar values and ignores lists, Country and entity state. obj
		/// must be non-null because its properties are read directly. Strings compare by value
		/// through the string equality operator.
		/// </summary>
		public bool Equals(City obj)
		{
			if (obj.CityId != this.CityId) { return false;	}
			if (obj.arCityName != this.arCityName) { return false;	}
			if (obj.CountryId != this.CountryId) { return false;	}
			if (obj.Created != this.Created) { return false;	}
			if (obj.enCityName != this.enCityName) { return false;	}
			if (obj.LastUpdates != this.LastUpdates) { return false;	}
			if (obj.NoOFJobs != this.NoOFJobs) { return false;	}
			return true;
		}

		/// <summary>
		/// Checks obj's current values against this entity's baseline. This tells whether another
		/// instance matches what this one held at its last AcceptChanges.
		/// </summary>
		public bool EqualOriginal(City obj)
		{
			if (obj.CityId != this._originalData.CityId) { return false;	}
			if (obj.arCityName != this._originalData.arCityName) { return false;	}
			if (obj.CountryId != this._originalData.CountryId) { return false;	}
			if (obj.Created != this._originalData.Created) { return false;	}
			if (obj.enCityName != this._originalData.enCityName) { return false;	}
			if (obj.LastUpdates != this._originalData.LastUpdates) { return false;	}
			if (obj.NoOFJobs != this._originalData.NoOFJobs) { return false;	}
			return true;
		}

		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion


		#region Public class for data storage

		/// <summary>
		/// Plain data holder whose public fields carry the scalar values. [Serializable] allows it
		/// to go through .NET serialization.
		/// </summary>
		[Serializable]
		public class CityEntityData : ICloneable
		{
			#region Constructors

			public CityEntityData() {}
			#endregion
			#region Public variables

			public int CityId;
			public string arCityName;
			public int CountryId;
			public Nullable<DateTime> Created;
			public string enCityName;
			public Nullable<DateTime> LastUpdates;
			public Nullable<int> NoOFJobs;
			#endregion
			#region Object collections

			private List<CVEducation> _cVEducationList;
			public List<CVEducation> CVEducationList
			{
				get
				{
					// Lazily creates an empty list on first read, so this getter never returns
					// null, even after null has been assigned through the setter.
					if (_cVEducationList == null)
					{
						_cVEducationList = new List<CVEducation>();
					}
					return _cVEducationList;
				}
				set
				{
					_cVEducationList = value;
				}
			}

			private List<CVExperience> _cVExperienceList;
			public List<CVExperience> CVExperienceList
			{
				get
				{
					if (_cVExperienceList == null)
					{
						_cVExperienceList = new List<CVExperience>();
					}
					return _cVExperienceList;
				}
				set
				{
					_cVExperienceList = value;
				}
			}

			private List<Job> _jobList;
			public List<Job> JobList
			{
				get
				{
					if (_jobList == null)
					{
						_jobList = new List<Job>();
					}
					return _jobList;
				}
				set
				{
					_jobList = value;
				}
			}

			private List<JobSeeker> _jobSeekerList;
			public List<JobSeeker> JobSeekerList
			{
				get
				{
					if (_jobSeekerList == null)
					{
						_jobSeekerList = new List<JobSeeker>();
					}
					return _jobSeekerList;
				}
				set
				{
					_jobSeekerList = value;
				}
			}

			#endregion
			#region Object references

			private Country _country;
			public Country Country
			{
				get { return _country; }
				set { _country = value; }
			}

			#endregion

			#region Public methods
			/// <summary>
			/// Copies scalar fields by value but assigns the same list and Country instances.
			/// Reading the list properties here also creates any list that did not yet exist, so
			/// both objects end up sharing it.
			/// </summary>
			public CityEntityData Copy()
			{
				CityEntityData _copy = new CityEntityData();
				_copy.CityId = this.CityId;
				_copy.arCityName = this.arCityName;
				_copy.CountryId = this.CountryId;
				_copy.Created = this.Created;
				_copy.enCityName = this.enCityName;
				_copy.LastUpdates = this.LastUpdates;
				_copy.NoOFJobs = this.NoOFJobs;
				_copy.CVEducationList = this.CVEducationList;
				_copy.CVExperienceList = this.CVExperienceList;
				_copy.JobList = this.JobList;
				_copy.JobSeekerList = this.JobSeekerList;
				_copy.Country = this.Country;
				return _copy;
			}
			#endregion
			#region ICloneable Members

			public object Clone()
			{
				return Copy();
			}

			#endregion
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();

				// Emits XML-like element fragments, each ending with Environment.NewLine. The two
				// name strings are skipped when null. A null date or count still prints an empty
				// element, because Nullable ToString returns an empty string when there is no
				// value.
				sb.AppendFormat("<CityId>{0}</CityId>{1}", CityId.ToString(), Environment.NewLine);
				if (arCityName != null)
					sb.AppendFormat("<arCityName>{0}</arCityName>{1}", arCityName.ToString(), Environment.NewLine);
				sb.AppendFormat("<CountryId>{0}</CountryId>{1}", CountryId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				if (enCityName != null)
					sb.AppendFormat("<enCityName>{0}</enCityName>{1}", enCityName.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdates>{0}</LastUpdates>{1}", LastUpdates.ToString(), Environment.NewLine);
				sb.AppendFormat("<NoOFJobs>{0}</NoOFJobs>{1}", NoOFJobs.ToString(), Environment.NewLine);
				return sb.ToString();
			}
		}

		#endregion

	} // end of City
} // end of namespace CVBuilder.Entities
