/*
 * Holds one language with two name fields and its list of CV language skills, and tracks edits
 * against a snapshot the same way as CVReference. Setters write the current LanguageEntityData,
 * raise the EntityBase notifications and promote Unchanged to Changed. AcceptChanges and
 * CancelChanges copy between the current data and the snapshot. The skill list is shared, not
 * copied, between those two holders, so it sits outside change tracking. A change of LanguageId is
 * pushed down to every skill in the list.
 */
namespace CVBuilder.Entities {

	using System;
	using System.Text;
	using System.Data;
	using System.Collections.Generic;

	using Dawliasoft.Sculpture.DAAB.Entities;

	///<summary>
	///This object represents the properties and methods of a Language.
	///</summary>
	public class Language : EntityBase, System.ICloneable {

		private LanguageEntityData _entityData;
		/// <summary>
		/// Both constructors leave this snapshot at defaults, so a constructed language reports
		/// HasDataChanged true until AcceptChanges is called.
		/// </summary>
		private LanguageEntityData _originalData;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public Language() {
			_entityData = new LanguageEntityData();
			_originalData = new LanguageEntityData();
		}
			
		/// <summary>
		/// Pk Constructor
		/// </summary>
		public Language(System.Int32 languageId, System.String arLanguageName, System.DateTime? created, System.String enLanguageName, System.DateTime? lastUpdated) {
			_entityData = new LanguageEntityData();
			_originalData = new LanguageEntityData();
			// Written directly, bypassing the setters, so no notifications fire and the state is
			// not changed.
			_entityData.LanguageId = languageId;
			_entityData.arLanguageName = arLanguageName;
			_entityData.Created = created;
			_entityData.enLanguageName = enLanguageName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// static Factory method for creating and initializing an instance of Language
		/// </summary>
		public static Language CreateLanguage(System.Int32 languageId, System.String arLanguageName, System.DateTime? created, System.String enLanguageName, System.DateTime? lastUpdated) {
			Language obj = new Language();
			obj._entityData.LanguageId = languageId;
			obj._entityData.arLanguageName = arLanguageName;
			obj._entityData.Created = created;
			obj._entityData.enLanguageName = enLanguageName;
			obj._entityData.LastUpdated = lastUpdated;
			return obj;
		}

		#region Public Properties
		
		/// <summary>
		/// LanguageId
		/// </summary>
		public System.Int32 LanguageId {
			get { return _entityData.LanguageId; }
			set {
				if (_entityData.LanguageId != value) {
					SendPropertyChanging(); 
					_entityData.LanguageId = value;
					// Runs after the new id is stored so each skill receives the new value through
					// its own LanguageId property. The list getter creates an empty list when none
					// exists, so a language without skills loops zero times.
					foreach(CVLanguageSkill item in _entityData.CVLanguageSkillList) {item.LanguageId = _entityData.LanguageId; }
					SendPropertyChanged("LanguageId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// arLanguageName
		/// </summary>
		public System.String arLanguageName {
			get { return _entityData.arLanguageName; }
			set {
				if (_entityData.arLanguageName != value) {
					SendPropertyChanging(); 
					_entityData.arLanguageName = value; 
					SendPropertyChanged("arLanguageName");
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
		/// enLanguageName
		/// </summary>
		public System.String enLanguageName {
			get { return _entityData.enLanguageName; }
			set {
				if (_entityData.enLanguageName != value) {
					SendPropertyChanging(); 
					_entityData.enLanguageName = value; 
					SendPropertyChanged("enLanguageName");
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
		/// Unlike the other properties, replacing the list raises no notifications and does not
		/// change the entity state. Assigning null is allowed; the next read returns a fresh empty
		/// list.
		/// </summary>
		public List<CVLanguageSkill> CVLanguageSkillList {
			get { return _entityData.CVLanguageSkillList;  }
			set { _entityData.CVLanguageSkillList = value; }
		}
		#endregion


		/// <summary>
		/// Returns the snapshot instance itself, so edits made through it change what the
		/// comparisons and CancelChanges use.
		/// </summary>
		public LanguageEntityData OriginalData {
			get { return _originalData;  }
		}

		/// <summary>
		/// The data copies share the skill list, so the copy and this object see the same list and
		/// the same items.
		/// </summary>
		public Language Copy() {
			Language copy = new Language();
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

		public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// The restored data refers to the same skill list as the current data, so items added or
		/// removed since AcceptChanges are kept. Only the five scalar fields revert, and no
		/// notifications fire.
		/// </summary>
		public override void CancelChanges() {
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Only the five scalar fields are compared; edits to the skill list never make this true.
		/// </summary>
		public override bool HasDataChanged() {
			bool hasChanged = false;
			hasChanged = hasChanged || ( _entityData.LanguageId != _originalData.LanguageId);
			hasChanged = hasChanged || ( _entityData.arLanguageName != _originalData.arLanguageName);
			hasChanged = hasChanged || ( _entityData.Created != _originalData.Created);
			hasChanged = hasChanged || ( _entityData.enLanguageName != _originalData.enLanguageName);
			hasChanged = hasChanged || ( _entityData.LastUpdated != _originalData.LastUpdated);
			return hasChanged;
		}

		public override System.Collections.ObjectModel.Collection<string> ChangedProperties() {
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			if (_entityData.LanguageId != _originalData.LanguageId) { changedProperties.Add("LanguageId"); }
			if (_entityData.arLanguageName != _originalData.arLanguageName) { changedProperties.Add("arLanguageName"); }
			if (_entityData.Created != _originalData.Created) { changedProperties.Add("Created"); }
			if (_entityData.enLanguageName != _originalData.enLanguageName) { changedProperties.Add("enLanguageName"); }
			if (_entityData.LastUpdated != _originalData.LastUpdated) { changedProperties.Add("LastUpdated"); }
			return changedProperties;
		}

		/// <summary>
		/// Overload comparing the scalar properties only; the skill list is ignored, and obj must
		/// not be null.
		/// </summary>
		public bool Equals(Language obj) {
			if ( obj.LanguageId != this.LanguageId ) { return false; }
			if ( obj.arLanguageName != this.arLanguageName ) { return false; }
			if ( obj.Created != this.Created ) { return false; }
			if ( obj.enLanguageName != this.enLanguageName ) { return false; }
			if ( obj.LastUpdated != this.LastUpdated ) { return false; }
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this object's snapshot rather than with its current
		/// values.
		/// </summary>
		public bool EqualOriginal(Language obj) {
			if ( obj.LanguageId != this._originalData.LanguageId ) { return false; }
			if ( obj.arLanguageName != this._originalData.arLanguageName ) { return false; }
			if ( obj.Created != this._originalData.Created ) { return false; }
			if ( obj.enLanguageName != this._originalData.enLanguageName ) { return false; }
			if ( obj.LastUpdated != this._originalData.LastUpdated ) { return false; }
			return true;
		}

		public override string ToString() {
			return _entityData.ToString();
		}

		public class LanguageEntityData : System.ICloneable {

						
			public System.Int32 LanguageId;
			public System.String arLanguageName;
			public System.DateTime? Created;
			public System.String enLanguageName;
			public System.DateTime? LastUpdated;
		
			/// <summary>
			/// Created on first read, so the getter never returns null.
			/// </summary>
			private List<CVLanguageSkill> _cVLanguageSkillList;
			public List<CVLanguageSkill> CVLanguageSkillList {
				get {
					if (_cVLanguageSkillList == null) { _cVLanguageSkillList= new List<CVLanguageSkill>(); }				
					return _cVLanguageSkillList; }
				set { _cVLanguageSkillList = value; }
			}
		
			public LanguageEntityData Copy() {
				LanguageEntityData copy = new LanguageEntityData();
		
				copy.LanguageId = this.LanguageId;
				copy.arLanguageName = this.arLanguageName;
				copy.Created = this.Created;
				copy.enLanguageName = this.enLanguageName;
				copy.LastUpdated = this.LastUpdated;
		
				// Reading through the property creates the list on this holder if it was null, and
				// the copy then receives that same instance, so after Copy both holders share one
				// list.
				copy.CVLanguageSkillList = this.CVLanguageSkillList;
				return copy;
			}
		
			public object Clone() {
				return this.Copy();
			}
		
			/// <summary>
			/// The skill list is not printed; null names are skipped, and null dates give elements
			/// with empty content.
			/// </summary>
			public override string ToString() {
				StringBuilder objectProperties = new StringBuilder();
				objectProperties.AppendFormat("<LanguageId>{0}</LanguageId>{1}", this.LanguageId.ToString(), Environment.NewLine);
				if(this.arLanguageName != null) {
					objectProperties.AppendFormat("<arLanguageName>{0}</arLanguageName>{1}", this.arLanguageName.ToString(), Environment.NewLine);
				}
				objectProperties.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if(this.enLanguageName != null) {
					objectProperties.AppendFormat("<enLanguageName>{0}</enLanguageName>{1}", this.enLanguageName.ToString(), Environment.NewLine);
				}
				objectProperties.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return objectProperties.ToString();
			}
		}

		#endregion

	}
}
