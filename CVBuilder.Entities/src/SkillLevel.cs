/*
 * Holds one record as two snapshots of a nested data class. The working snapshot is what the
 * property setters change, and the accepted snapshot holds the values as last accepted. A setter
 * that really changes a scalar calls the base class's SendPropertyChanging and SendPropertyChanged
 * hooks and moves _entityState from Original to Changed. AcceptChanges copies working into
 * accepted and CancelChanges copies accepted back into working. HasDataChanged and
 * ChangedProperties compare the two snapshots over the three scalar fields. The related
 * CVLanguageSkill and CVSkill lists live in the data class but take no part in these comparisons.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
	// record entity
    [Serializable()]
    public class SkillLevel : EntityBase, ICloneable
    {
		#region "EntityData"

		/// <summary>
		/// Working values, which every public property reads and writes. _originalData is the
		/// accepted snapshot that change tracking compares against and CancelChanges restores from.
		/// </summary>
		private SkillLevelEntityData _entityData;
		private SkillLevelEntityData _originalData;

        /// <summary>
        /// ctor
        /// </summary>
        public SkillLevel()
        {
            _entityData = new SkillLevelEntityData();
            _originalData = new SkillLevelEntityData();
        }

		/// <summary>
		/// auth generated flex ctor
		/// </summary>
		public SkillLevel( int skillLevelId, string arSkillLevelName, string enSkillLevelName )
		{
			// Values go straight into the working snapshot and skip the setters, so no hooks run.
			// The accepted snapshot keeps its defaults (id 0, null names). So new SkillLevel(3,
			// "a", "b") reports HasDataChanged true, with all three names in ChangedProperties,
			// until AcceptChanges is called.
			_entityData = new SkillLevelEntityData();
			_originalData = new SkillLevelEntityData();
			_entityData.SkillLevelId = skillLevelId;
			_entityData.arSkillLevelName = arSkillLevelName;
			_entityData.enSkillLevelName = enSkillLevelName;

		}

		static public SkillLevel CreateSkillLevel( int skillLevelId, string arSkillLevelName, string enSkillLevelName )
		{
			// Gives the same result as the three-argument constructor: fields are written
			// directly, not through the setters.
			SkillLevel newSkillLevel = new SkillLevel();
			newSkillLevel._entityData.SkillLevelId = skillLevelId;
			newSkillLevel._entityData.arSkillLevelName = arSkillLevelName;
			newSkillLevel._entityData.enSkillLevelName = enSkillLevelName;

			return newSkillLevel;
		}

        public int SkillLevelId
        {
            set
            {
            	// Assigning the value already held does nothing, so no hooks fire and the state
            	// stays as it is.
            	if ( _entityData.SkillLevelId != value )
				{
					SendPropertyChanging();
					_entityData.SkillLevelId = value;
					// The new id is pushed onto each related child's SkillLevelId so their key
					// keeps matching. The data class getters create empty lists when none are
					// held, so the loops simply run zero times when no children were loaded.
					foreach ( CVLanguageSkill item in _entityData.CVLanguageSkillList )
					{
						item.SkillLevelId = _entityData.SkillLevelId;
					}
					foreach ( CVSkill item in _entityData.CVSkillList )
					{
						item.SkillLevelId = _entityData.SkillLevelId;
					}
					SendPropertyChanged("SkillLevelId");
					// Only Original turns into Changed; any other state held by the base class is
					// kept.
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.SkillLevelId;
            }
        }

        public string arSkillLevelName
        {
            set
            {
            	if ( _entityData.arSkillLevelName != value )
				{
					SendPropertyChanging();
					_entityData.arSkillLevelName = value;
					SendPropertyChanged("arSkillLevelName");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.arSkillLevelName;
            }
        }

        public string enSkillLevelName
        {
            set
            {
            	if ( _entityData.enSkillLevelName != value )
				{
					SendPropertyChanging();
					_entityData.enSkillLevelName = value;
					SendPropertyChanged("enSkillLevelName");
					if(this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}

				}
            }
            get
            {
                return _entityData.enSkillLevelName;
            }
        }
		/// <summary>
		/// Holds the Related List
		/// </summary>
		public List<CVLanguageSkill> CVLanguageSkillList
		{
			set
			{
                // Replaces the list reference. Null may be assigned, because the data class getter
                // creates a new empty list on the next read.
                _entityData.CVLanguageSkillList = value;
			}
			get
			{
				return _entityData.CVLanguageSkillList;
			}
		}
		/// <summary>
		/// Holds the Related List
		/// </summary>
		public List<CVSkill> CVSkillList
		{
			set
			{
                _entityData.CVSkillList = value;
			}
			get
			{
				return _entityData.CVSkillList;
			}
		}
		/// <summary>
		/// Holds the data as last accepted
		/// </summary>
		public SkillLevelEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		#endregion

        #region EntityData class
        public class SkillLevelEntityData : ICloneable
        {
            /// <summary>
            /// ctor
            /// </summary>
            public SkillLevelEntityData()
            {
            }

            #region Properties (v2) (3)

            /// <summary>
            /// part of the primary key or compound key
            /// </summary>
            public int SkillLevelId;

            public string arSkillLevelName;

            public string enSkillLevelName;

            #endregion Properties

			#region OneToMany
			
			
			private List<CVLanguageSkill> _cVLanguageSkillList;

			/// <summary>
			/// holds the list of assoc entities
			/// </summary>
			public List<CVLanguageSkill> CVLanguageSkillList
			{
				get
				{
					// The list is created on first read, so this getter never returns null, even
					// after null was assigned.
					if (_cVLanguageSkillList == null)
					{
						_cVLanguageSkillList = new List<CVLanguageSkill>();
					}
					return _cVLanguageSkillList;
				}
				set
				{
					_cVLanguageSkillList = value;
				}
			}
			
			
			private List<CVSkill> _cVSkillList;

			/// <summary>
			/// holds the list of assoc entities
			/// </summary>
			public List<CVSkill> CVSkillList
			{
				get
				{
					if (_cVSkillList == null)
					{
						_cVSkillList = new List<CVSkill>();
					}
					return _cVSkillList;
				}
				set
				{
					_cVSkillList = value;
				}
			}
			
			#endregion


			#region ICloneable Members

			/// <summary>
			/// Implementation of Clone used to copy Sanitized data class.
			/// Implemented here since the auto-gen class is ignorant of this entity.
			/// </summary>
			public SkillLevelEntityData Copy()
			{
				SkillLevelEntityData clone = new SkillLevelEntityData();
				clone.SkillLevelId = this.SkillLevelId;
				clone.arSkillLevelName = this.arSkillLevelName;
				clone.enSkillLevelName = this.enSkillLevelName;
				
				
				// The lists are copied by reference, so both data objects share the same list
				// instances. Adding or removing children shows in both snapshots and is not undone
				// by CancelChanges. Reading the getters here also creates empty lists on the
				// source when none existed.
				clone.CVLanguageSkillList = this.CVLanguageSkillList;
				clone.CVSkillList = this.CVSkillList;
				return clone;
			}

			public object Clone()
			{
				return this.Copy();
			}

			#endregion


		    public override string ToString()
		    {
				StringBuilder sb = new StringBuilder();
				// Writes one tag per line. For example, id 3, a null arSkillLevelName and
				// enSkillLevelName "Expert" give "<SkillLevelId>3</SkillLevelId>" and then
				// "<enSkillLevelName>Expert</enSkillLevelName>", each followed by a newline. Null
				// names are left out.
				sb.AppendFormat("<SkillLevelId>{0}</SkillLevelId>{1}", this.SkillLevelId.ToString(), System.Environment.NewLine);
				if ( this.arSkillLevelName != null)
				sb.AppendFormat("<arSkillLevelName>{0}</arSkillLevelName>{1}", this.arSkillLevelName.ToString(), System.Environment.NewLine);
				if ( this.enSkillLevelName != null)
				sb.AppendFormat("<enSkillLevelName>{0}</enSkillLevelName>{1}", this.enSkillLevelName.ToString(), System.Environment.NewLine);
				return sb.ToString();
            }


        }
		#endregion

        #region Copy, Clone, and Acceptance
    	public SkillLevel Copy()
        {
            SkillLevel clone = new SkillLevel();
            // Both snapshots are copied, so edits on the clone don't reach this instance's scalar
            // values. The related lists stay shared through the data Copy. State, the event
            // suspension flag and the tag are carried over as they are.
            clone._entityData = this._entityData.Copy();
            clone._originalData = this._originalData.Copy();
            clone._entityState = this._entityState;
            clone._suspendEntityEvents = this._suspendEntityEvents;
            clone._tag = this._tag;
            return clone;
            
        }
        #region ICloneable Members

        /// <summary>
        /// auto generated
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }
        #endregion

        public override void AcceptChanges()
        {
            // A copy rather than a plain assignment keeps the two snapshots separate objects. If
            // they were the same object, every later setter would change both and HasDataChanged
            // would always be false.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Original;
        }
        public override void CancelChanges()
        {
        	// Restores the scalar values without calling any setter, so no change hooks are raised
        	// for the reverted properties.
        	this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Original;	
        }
        
        #endregion
        #region Change Tracking

        public override bool HasDataChanged()
        {
            bool dataChanged = false;
            // The OR short-circuits, so comparing stops at the first differing field. Strings are
            // compared by value with ==.
            dataChanged = dataChanged || (this._entityData.SkillLevelId != this._originalData.SkillLevelId);
            dataChanged = dataChanged || (this._entityData.arSkillLevelName != this._originalData.arSkillLevelName);
            dataChanged = dataChanged || (this._entityData.enSkillLevelName != this._originalData.enSkillLevelName);
            return dataChanged;
        }

		public override Collection<string> ChangedProperties()
		{
			// Lists every differing field in declaration order. For example, editing only
			// enSkillLevelName after AcceptChanges gives the single entry "enSkillLevelName". An
			// empty collection means nothing differs.
			Collection<string> properties = new Collection<string>();
			if ( this._entityData.SkillLevelId != this._originalData.SkillLevelId )
				properties.Add("SkillLevelId");
			if ( this._entityData.arSkillLevelName != this._originalData.arSkillLevelName )
				properties.Add("arSkillLevelName");
			if ( this._entityData.enSkillLevelName != this._originalData.enSkillLevelName )
				properties.Add("enSkillLevelName");
			return properties;
		}
        #endregion

        #region Equals
        public bool Equals(SkillLevel obj)
        {
            // An overload, not an override of Object.Equals. It compares the three scalar values
            // only and throws NullReferenceException when obj is null.
            if (obj.SkillLevelId != this.SkillLevelId) return false;
        	if (obj.arSkillLevelName != this.arSkillLevelName) return false;
        	if (obj.enSkillLevelName != this.enSkillLevelName) return false;
            return true;

        }

        public bool EqualOriginal(SkillLevel obj)
        {
            // Compares obj's current values with this instance's accepted snapshot rather than its
            // working one.
            if (obj.SkillLevelId != this._originalData.SkillLevelId) return false;
        	if (obj.arSkillLevelName != this._originalData.arSkillLevelName) return false;
        	if (obj.enSkillLevelName != this._originalData.enSkillLevelName) return false;
            return true;

        }
        #endregion

		public override string ToString()
		{
            return this._entityData.ToString();
		}

    }
}
