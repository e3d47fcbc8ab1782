/*
 * Holds one reference record tied to a CV and tracks its edits against a snapshot. Current values
 * live in one CVReferenceEntityData and the snapshot in another. Each property setter writes the
 * current copy, raises the EntityBase changing and changed notifications, and moves an Unchanged
 * entity to Changed. AcceptChanges copies the current values into the snapshot and CancelChanges
 * copies them back, while HasDataChanged and ChangedProperties compare the two field by field. The
 * CVId and CurriculumVitae setters keep the id and the cached CV object consistent.
 */
namespace CVBuilder.Entities {

	using System;
	using System.Text;
	using System.Data;

	using Dawliasoft.Sculpture.DAAB.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	///<summary>
	///This object represents the properties and methods of a CVReference.
	///</summary>
	public class CVReference : EntityBase, System.ICloneable {

		/// <summary>
		/// Current values that every property reads and writes; CancelChanges and Copy replace the
		/// whole holder.
		/// </summary>
		private CVReferenceEntityData _entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. Both constructors leave it at defaults (zero ids, null
		/// strings and dates), so a reference filled in by a constructor or the factory reports
		/// HasDataChanged true until AcceptChanges is called.
		/// </summary>
		private CVReferenceEntityData _originalData;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public CVReference() {
			_entityData = new CVReferenceEntityData();
			_originalData = new CVReferenceEntityData();
		}
			
		/// <summary>
		/// Pk Constructor
		/// </summary>
		public CVReference(System.Int32 referenceId, System.String companyName, System.DateTime? created, System.Int32 cVId, System.String email, System.String jobTitle, System.DateTime? lastUpdated, System.String phone, System.String referenceName) {
			_entityData = new CVReferenceEntityData();
			_originalData = new CVReferenceEntityData();
			// Fields are written directly instead of through the setters, so no change
			// notifications fire and the entity state is not touched.
			_entityData.ReferenceId = referenceId;
			_entityData.CompanyName = companyName;
			_entityData.Created = created;
			_entityData.CVId = cVId;
			_entityData.Email = email;
			_entityData.JobTitle = jobTitle;
			_entityData.LastUpdated = lastUpdated;
			_entityData.Phone = phone;
			_entityData.ReferenceName = referenceName;
		}

		/// <summary>
		/// static Factory method for creating and initializing an instance of CVReference
		/// </summary>
		public static CVReference CreateCVReference(System.Int32 referenceId, System.String companyName, System.DateTime? created, System.Int32 cVId, System.String email, System.String jobTitle, System.DateTime? lastUpdated, System.String phone, System.String referenceName) {
			// Gives the same result as the constructor with these arguments: values go straight
			// into the current data without notifications, and the snapshot keeps its defaults.
			CVReference obj = new CVReference();
			obj._entityData.ReferenceId = referenceId;
			obj._entityData.CompanyName = companyName;
			obj._entityData.Created = created;
			obj._entityData.CVId = cVId;
			obj._entityData.Email = email;
			obj._entityData.JobTitle = jobTitle;
			obj._entityData.LastUpdated = lastUpdated;
			obj._entityData.Phone = phone;
			obj._entityData.ReferenceName = referenceName;
			return obj;
		}

		#region Public Properties
		
		/// <summary>
		/// ReferenceId
		/// </summary>
		public System.Int32 ReferenceId {
			get { return _entityData.ReferenceId; }
			set {
				// Because of this equality guard, assigning the same value raises no notifications
				// and leaves the state alone.
				if (_entityData.ReferenceId != value) {
					SendPropertyChanging(); 
					_entityData.ReferenceId = value; 
					SendPropertyChanged("ReferenceId");
					// Only Unchanged is promoted; any other state is kept. Setting a value and
					// then setting it back leaves the state Changed, even though HasDataChanged
					// then returns false.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// CompanyName
		/// </summary>
		public System.String CompanyName {
			get { return _entityData.CompanyName; }
			set {
				if (_entityData.CompanyName != value) {
					SendPropertyChanging(); 
					_entityData.CompanyName = value; 
					SendPropertyChanged("CompanyName");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Created
		/// </summary>
		public System.DateTime? Created {
			get { return _entityData.Created; }
			set {
				if (_entityData.Created != value) {
					SendPropertyChanging(); 
					_entityData.Created = value; 
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// CVId
		/// </summary>
		public System.Int32 CVId {
			get { return _entityData.CVId; }
			set {
				if (_entityData.CVId != value) {
					SendPropertyChanging(); 
					_entityData.CVId = value;
					//reset object
					if (_entityData.CurriculumVitae != null && _entityData.CurriculumVitae.CVId != value) {
						_entityData.CurriculumVitae = null;
					}
					SendPropertyChanged("CVId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Email
		/// </summary>

		[StringLengthValidator(0, RangeBoundaryType.Inclusive,250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public System.String Email {
			// The 0 to 250 character rule comes from the validator attribute and is checked only
			// when Enterprise Library validation runs on the object; this setter accepts any
			// length, null included.
			get { return _entityData.Email; }
			set {
				if (_entityData.Email != value) {
					SendPropertyChanging(); 
					_entityData.Email = value; 
					SendPropertyChanged("Email");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// JobTitle
		/// </summary>
		public System.String JobTitle {
			get { return _entityData.JobTitle; }
			set {
				if (_entityData.JobTitle != value) {
					SendPropertyChanging(); 
					_entityData.JobTitle = value; 
					SendPropertyChanged("JobTitle");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// LastUpdated
		/// </summary>
		public System.DateTime? LastUpdated {
			get { return _entityData.LastUpdated; }
			set {
				if (_entityData.LastUpdated != value) {
					SendPropertyChanging(); 
					_entityData.LastUpdated = value; 
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Phone
		/// </summary>
		public System.String Phone {
			get { return _entityData.Phone; }
			set {
				if (_entityData.Phone != value) {
					SendPropertyChanging(); 
					_entityData.Phone = value; 
					SendPropertyChanged("Phone");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// ReferenceName
		/// </summary>
		public System.String ReferenceName {
			get { return _entityData.ReferenceName; }
			set {
				if (_entityData.ReferenceName != value) {
					SendPropertyChanging(); 
					_entityData.ReferenceName = value; 
					SendPropertyChanged("ReferenceName");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Changing this object does not by itself mark the entity Changed. The state moves only
		/// through the CVId setter, and only when the new CV's id differs from the current CVId.
		/// Neither HasDataChanged nor Equals looks at this object.
		/// </summary>
		public CurriculumVitae CurriculumVitae {
			get { return _entityData.CurriculumVitae;  }
			set {
				if(_entityData.CurriculumVitae != value) {
					SendPropertyChanging(); 
					_entityData.CurriculumVitae = value;
					SendPropertyChanged("CurriculumVitae");
					// Assigning a non-null CV copies its CVId, and the CVId setter clears only a
					// cached object whose id differs, so the object just assigned stays. Assigning
					// null leaves CVId unchanged.
					if (value!= null) {
						this.CVId = value.CVId;
					}
				}
			}
		}
		#endregion


		/// <summary>
		/// Returns the snapshot instance itself, so changes made through it alter what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare against.
		/// </summary>
		public CVReferenceEntityData OriginalData {
			get { return _originalData;  }
		}

		/// <summary>
		/// Both data holders are copied, so edits to the copy's fields do not reach this object,
		/// though the cached CurriculumVitae object is shared. State, the event suspension flag and
		/// the tag are carried over from the base fields.
		/// </summary>
		public CVReference Copy() {
			CVReference copy = new CVReference();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}

		public object Clone() {
			return this.Copy();
		}

		#region Public Methods

		/// <summary>
		/// Makes the current values the new baseline; afterwards HasDataChanged is false and
		/// ChangedProperties is empty.
		/// </summary>
		public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the snapshot without raising property notifications, so listeners are not told
		/// that values reverted. The restored data also brings back the CurriculumVitae held when
		/// the snapshot was taken.
		/// </summary>
		public override void CancelChanges() {
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares the nine scalar fields of the current values and the snapshot, and the
		/// short-circuiting or stops at the first difference. The entity state and the
		/// CurriculumVitae object play no part.
		/// </summary>
		public override bool HasDataChanged() {
			bool hasChanged = false;
			hasChanged = hasChanged || ( _entityData.ReferenceId != _originalData.ReferenceId);
			hasChanged = hasChanged || ( _entityData.CompanyName != _originalData.CompanyName);
			hasChanged = hasChanged || ( _entityData.Created != _originalData.Created);
			hasChanged = hasChanged || ( _entityData.CVId != _originalData.CVId);
			hasChanged = hasChanged || ( _entityData.Email != _originalData.Email);
			hasChanged = hasChanged || ( _entityData.JobTitle != _originalData.JobTitle);
			hasChanged = hasChanged || ( _entityData.LastUpdated != _originalData.LastUpdated);
			hasChanged = hasChanged || ( _entityData.Phone != _originalData.Phone);
			hasChanged = hasChanged || ( _entityData.ReferenceName != _originalData.ReferenceName);
			return hasChanged;
		}

		/// <summary>
		/// Lists the names of differing fields in declaration order; for example, after changing
		/// only Email and Phone it returns Email, then Phone.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties() {
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			if (_entityData.ReferenceId != _originalData.ReferenceId) { changedProperties.Add("ReferenceId"); }
			if (_entityData.CompanyName != _originalData.CompanyName) { changedProperties.Add("CompanyName"); }
			if (_entityData.Created != _originalData.Created) { changedProperties.Add("Created"); }
			if (_entityData.CVId != _originalData.CVId) { changedProperties.Add("CVId"); }
			if (_entityData.Email != _originalData.Email) { changedProperties.Add("Email"); }
			if (_entityData.JobTitle != _originalData.JobTitle) { changedProperties.Add("JobTitle"); }
			if (_entityData.LastUpdated != _originalData.LastUpdated) { changedProperties.Add("LastUpdated"); }
			if (_entityData.Phone != _originalData.Phone) { changedProperties.Add("Phone"); }
			if (_entityData.ReferenceName != _originalData.ReferenceName) { changedProperties.Add("ReferenceName"); }
			return changedProperties;
		}

		/// <summary>
		/// Compares the nine scalar properties of both objects by value, ignoring CurriculumVitae,
		/// the snapshot and the state. It overloads object.Equals rather than overriding it, and
		/// obj must not be null because its properties are read without a check.
		/// </summary>
		public bool Equals(CVReference obj) {
			if ( obj.ReferenceId != this.ReferenceId ) { return false; }
			if ( obj.CompanyName != this.CompanyName ) { return false; }
			if ( obj.Created != this.Created ) { return false; }
			if ( obj.CVId != this.CVId ) { return false; }
			if ( obj.Email != this.Email ) { return false; }
			if ( obj.JobTitle != this.JobTitle ) { return false; }
			if ( obj.LastUpdated != this.LastUpdated ) { return false; }
			if ( obj.Phone != this.Phone ) { return false; }
			if ( obj.ReferenceName != this.ReferenceName ) { return false; }
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this object's snapshot, which tells whether obj
		/// matches what was last accepted here.
		/// </summary>
		public bool EqualOriginal(CVReference obj) {
			if ( obj.ReferenceId != this._originalData.ReferenceId ) { return false; }
			if ( obj.CompanyName != this._originalData.CompanyName ) { return false; }
			if ( obj.Created != this._originalData.Created ) { return false; }
			if ( obj.CVId != this._originalData.CVId ) { return false; }
			if ( obj.Email != this._originalData.Email ) { return false; }
			if ( obj.JobTitle != this._originalData.JobTitle ) { return false; }
			if ( obj.LastUpdated != this._originalData.LastUpdated ) { return false; }
			if ( obj.Phone != this._originalData.Phone ) { return false; }
			if ( obj.ReferenceName != this._originalData.ReferenceName ) { return false; }
			return true;
		}

		public override string ToString() {
			return _entityData.ToString();
		}

		/// <summary>
		/// Plain holder for one set of values. Its public fields carry no notifications; the
		/// entity's setters add those around them.
		/// </summary>
		public class CVReferenceEntityData : System.ICloneable {

						
			public System.Int32 ReferenceId;
			public System.String CompanyName;
			public System.DateTime? Created;
			public System.Int32 CVId;
			public System.String Email;
			public System.String JobTitle;
			public System.DateTime? LastUpdated;
			public System.String Phone;
			public System.String ReferenceName;
		
			/// <summary>
			/// Cached related CV; it is not among the fields that are compared or printed.
			/// </summary>
			private CurriculumVitae _curriculumVitae;
			public CurriculumVitae CurriculumVitae {
				get { return _curriculumVitae; }
				set { _curriculumVitae = value; }
			}
		
			/// <summary>
			/// Copies each field. Strings are immutable and the dates are value types, so only the
			/// CurriculumVitae reference is shared between the original and the copy.
			/// </summary>
			public CVReferenceEntityData Copy() {
				CVReferenceEntityData copy = new CVReferenceEntityData();
		
				copy.ReferenceId = this.ReferenceId;
				copy.CompanyName = this.CompanyName;
				copy.Created = this.Created;
				copy.CVId = this.CVId;
				copy.Email = this.Email;
				copy.JobTitle = this.JobTitle;
				copy.LastUpdated = this.LastUpdated;
				copy.Phone = this.Phone;
				copy.ReferenceName = this.ReferenceName;
		
				copy.CurriculumVitae = this.CurriculumVitae;
				return copy;
			}
		
			public object Clone() {
				return this.Copy();
			}
		
			/// <summary>
			/// Emits one XML-like element per line; for example, ReferenceId 3 gives
			/// &lt;ReferenceId&gt;3&lt;/ReferenceId&gt; and a newline. Null strings are left out,
			/// while null dates still produce an element with empty content because Nullable
			/// ToString returns an empty string.
			/// </summary>
			public override string ToString() {
				StringBuilder objectProperties = new StringBuilder();
				objectProperties.AppendFormat("<ReferenceId>{0}</ReferenceId>{1}", this.ReferenceId.ToString(), Environment.NewLine);
				if(this.CompanyName != null) {
					objectProperties.AppendFormat("<CompanyName>{0}</CompanyName>{1}", this.CompanyName.ToString(), Environment.NewLine);
				}
				objectProperties.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				objectProperties.AppendFormat("<CVId>{0}</CVId>{1}", this.CVId.ToString(), Environment.NewLine);
				if(this.Email != null) {
					objectProperties.AppendFormat("<Email>{0}</Email>{1}", this.Email.ToString(), Environment.NewLine);
				}
				if(this.JobTitle != null) {
					objectProperties.AppendFormat("<JobTitle>{0}</JobTitle>{1}", this.JobTitle.ToString(), Environment.NewLine);
				}
				objectProperties.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				if(this.Phone != null) {
					objectProperties.AppendFormat("<Phone>{0}</Phone>{1}", this.Phone.ToString(), Environment.NewLine);
				}
				if(this.ReferenceName != null) {
					objectProperties.AppendFormat("<ReferenceName>{0}</ReferenceName>{1}", this.ReferenceName.ToString(), Environment.NewLine);
				}
				return objectProperties.ToString();
			}
		}

		#endregion

	}
}
