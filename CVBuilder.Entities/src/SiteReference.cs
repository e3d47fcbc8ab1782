/*
 * Holds a site reference in a current SiteReferenceEntityData record plus an original snapshot.
 * Setters ignore equal values, call the changing and changed notifications around the write, and
 * move Unchanged to Modified. AcceptChanges, CancelChanges and the comparison methods work between
 * the current values and that snapshot. The entity also carries a list of JobSeeker objects, and
 * changing SiteReferenceId pushes the new id into every item of it. The list is outside change
 * tracking: it is never compared, its setter raises nothing, and copying a record shares the same
 * list object instead of duplicating it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace CVBuilder.Entities
{
	public class SiteReference : EntityBase, ICloneable
	{

		#region fields
		/// <summary>
		/// Live values behind every property, including the JobSeeker list; CancelChanges replaces
		/// this field with a new record.
		/// </summary>
		SiteReferenceEntityData _entityData;
		/// <summary>
		/// Starts as a default record, so a populated constructor leaves HasDataChanged true until
		/// AcceptChanges; for example, a siteReferenceId of 3 differs from the snapshot's 0.
		/// </summary>
		SiteReferenceEntityData _originalData;
		#endregion
		
		#region constructors
		public SiteReference()
		{
			_entityData = new SiteReferenceEntityData();
			_originalData = new SiteReferenceEntityData();
		}
		
		/// <summary>
		/// Fills the current record directly, without notifications or a state change; the list is
		/// left unset and is created empty on first read.
		/// </summary>
		public SiteReference(int siteReferenceId, string arSiteReferenceName, DateTime? created, string enSiteReferenceName, DateTime? lastUpdated)
		{
			_entityData = new SiteReferenceEntityData();
			_originalData = new SiteReferenceEntityData();
			
			_entityData.SiteReferenceId = siteReferenceId;
			_entityData.arSiteReferenceName = arSiteReferenceName;
			_entityData.Created = created;
			_entityData.enSiteReferenceName = enSiteReferenceName;
			_entityData.LastUpdated = lastUpdated;
		}
		
		/// <summary>
		/// Same result as the five-argument constructor, starting from the parameterless one.
		/// </summary>
		public static SiteReference CreateSiteReference(int siteReferenceId, string arSiteReferenceName, DateTime? created, string enSiteReferenceName, DateTime? lastUpdated)
		{
			SiteReference instance = new SiteReference();
				
			instance._entityData.SiteReferenceId = siteReferenceId;
			instance._entityData.arSiteReferenceName = arSiteReferenceName;
			instance._entityData.Created = created;
			instance._entityData.enSiteReferenceName = enSiteReferenceName;
			instance._entityData.LastUpdated = lastUpdated;
			return instance;
		}
		#endregion
		#region properties
		public int SiteReferenceId
		{
			get { return _entityData.SiteReferenceId; }
			set
			{
				if (_entityData.SiteReferenceId != value)
				{
					SendPropertyChanging();
					_entityData.SiteReferenceId = value;
					// Runs after the new id is stored and before SendPropertyChanged, so each
					// listed JobSeeker already has the new id when the changed notification goes
					// out. If no list exists yet, reading it creates an empty one and the loop
					// does nothing.
					foreach (JobSeeker item in _entityData.JobSeekerList)
					{
						item.SiteReferenceId = _entityData.SiteReferenceId;
					}

					SendPropertyChanged("SiteReferenceId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		/// <summary>
		/// Enterprise Library checks this 0 to 500 character range when validation is run; the
		/// setter accepts any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public string arSiteReferenceName
		{
			get { return _entityData.arSiteReferenceName; }
			set
			{
				if (_entityData.arSiteReferenceName != value)
				{
					SendPropertyChanging();
					_entityData.arSiteReferenceName = value;
					SendPropertyChanged("arSiteReferenceName");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		public DateTime? Created
		{
			get { return _entityData.Created; }
			set
			{
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		/// <summary>
		/// Same 500-character validation as arSiteReferenceName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public string enSiteReferenceName
		{
			get { return _entityData.enSiteReferenceName; }
			set
			{
				if (_entityData.enSiteReferenceName != value)
				{
					SendPropertyChanging();
					_entityData.enSiteReferenceName = value;
					SendPropertyChanged("enSiteReferenceName");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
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
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		/// <summary>
		/// The setter stores the list without notifications or a state change. Assigning null
		/// simply makes the next read create a fresh empty list.
		/// </summary>
		public List<JobSeeker> JobSeekerList
		{
			get { return _entityData.JobSeekerList; }
			set
			{
				_entityData.JobSeekerList = value;
			}
		}
		/// <summary>
		/// Returns the snapshot itself rather than a copy, so changes made through it alter later
		/// comparisons and what CancelChanges restores.
		/// </summary>
		public SiteReferenceEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		#region methods.misc
		/// <summary>
		/// Each record is copied, yet the copy's JobSeekerList is the same List object as this
		/// instance's, so adding or removing items through one shows in the other.
		/// </summary>
		public SiteReference Copy()
		{
			SiteReference instance = new SiteReference();

			instance._entityData = this._entityData.Copy();
			instance._originalData = this._originalData.Copy();
			instance._entityState = this._entityState;
			instance._suspendEntityEvents = this._suspendEntityEvents;
			instance._tag = this._tag;
			return instance;
		}
		#endregion
		#region ICloneable
		public object Clone()
		{
			return Copy();
		}
		#endregion

		#region methods.base
		/// <summary>
		/// After this, the snapshot and the current record share one list, because the record's
		/// Copy passes the list reference along.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// List edits are not undone after an AcceptChanges, since the snapshot holds the same
		/// list. Before any AcceptChanges, the snapshot's list is its own lazily created empty
		/// list, so cancelling leaves JobSeekerList empty.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Only the five scalar fields are compared, and the first difference ends the check; list
		/// contents never make this true.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			changed = changed || _entityData.SiteReferenceId != _originalData.SiteReferenceId;
			changed = changed || _entityData.arSiteReferenceName != _originalData.arSiteReferenceName;
			changed = changed || _entityData.Created != _originalData.Created;
			changed = changed || _entityData.enSiteReferenceName != _originalData.enSiteReferenceName;
			changed = changed || _entityData.LastUpdated != _originalData.LastUpdated;
			return changed;
		}
		/// <summary>
		/// Names are added in field order; if only LastUpdated and SiteReferenceId differ, the
		/// result is SiteReferenceId then LastUpdated.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.SiteReferenceId != _originalData.SiteReferenceId)
				changedProperties.Add("SiteReferenceId");
			if (_entityData.arSiteReferenceName != _originalData.arSiteReferenceName)
				changedProperties.Add("arSiteReferenceName");
			if (_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");
			if (_entityData.enSiteReferenceName != _originalData.enSiteReferenceName)
				changedProperties.Add("enSiteReferenceName");
			if (_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			return changedProperties;
		}
		/// <summary>
		/// An overload, not an override of object.Equals. obj must not be null, and the JobSeeker
		/// lists are not compared.
		/// </summary>
		public bool Equals(SiteReference obj)
		{
			if (obj.SiteReferenceId != this.SiteReferenceId)
				return false;
			if (obj.arSiteReferenceName != this.arSiteReferenceName)
				return false;
			if (obj.Created != this.Created)
				return false;
			if (obj.enSiteReferenceName != this.enSiteReferenceName)
				return false;
			if (obj.LastUpdated != this.LastUpdated)
				return false;
			return true;

		}
		/// <summary>
		/// Compares obj's current values against this instance's snapshot rather than its current
		/// values.
		/// </summary>
		public bool EqualOriginal(SiteReference obj)
		{
			if (obj.SiteReferenceId != this._originalData.SiteReferenceId)
				return false;
			if (obj.arSiteReferenceName != this._originalData.arSiteReferenceName)
				return false;
			if (obj.Created != this._originalData.Created)
				return false;
			if (obj.enSiteReferenceName != this._originalData.enSiteReferenceName)
				return false;
			if (obj.LastUpdated != this._originalData.LastUpdated)
				return false;
			return true;
		}
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
		#region class.sub-classes
		/// <summary>
		/// A plain field holder; notifications, state and id propagation to the list live in the
		/// enclosing entity.
		/// </summary>
		public class SiteReferenceEntityData : ICloneable
		{
			 public SiteReferenceEntityData()
			 {
			 }

			public int SiteReferenceId;
			public string arSiteReferenceName;
			public DateTime? Created;
			public string enSiteReferenceName;
			public DateTime? LastUpdated;
			List<JobSeeker> _jobSeekerList;
			/// <summary>
			/// Never returns null: the first read creates an empty list and keeps it.
			/// </summary>
			public List<JobSeeker> JobSeekerList
			{
				get
				{
					if (_jobSeekerList == null)
						_jobSeekerList = new List<JobSeeker>();
					return _jobSeekerList;
				}
				set { _jobSeekerList = value; }
			}

			/// <summary>
			/// Reading this.JobSeekerList may first create the source's list; the new record then
			/// holds that same reference rather than a copy of the items.
			/// </summary>
			public SiteReferenceEntityData Copy()
			{
				SiteReferenceEntityData instance = new SiteReferenceEntityData();

				instance.SiteReferenceId = this.SiteReferenceId;
				instance.arSiteReferenceName = this.arSiteReferenceName;
				instance.Created = this.Created;
				instance.enSiteReferenceName = this.enSiteReferenceName;
				instance.LastUpdated = this.LastUpdated;
				instance.JobSeekerList = this.JobSeekerList;

				return instance;
			}
			#region ICloneable
			public object Clone()
			{
				return Copy();
			}
			#endregion

			/// <summary>
			/// One XML-style element per line. Null names are skipped, a date with no value gives
			/// an empty element, and the list is not written out.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<SiteReferenceId>{0}</SiteReferenceId>{1}", this.SiteReferenceId.ToString(), Environment.NewLine);
				if (this.arSiteReferenceName != null)
					sb.AppendFormat("<arSiteReferenceName>{0}</arSiteReferenceName>{1}", this.arSiteReferenceName.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enSiteReferenceName != null)
					sb.AppendFormat("<enSiteReferenceName>{0}</enSiteReferenceName>{1}", this.enSiteReferenceName.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);

				return sb.ToString();
			}
		}//class

		#endregion

	}
}
