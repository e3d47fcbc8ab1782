/*
 * Keeps a cover letter's values in two CoverLetterEntityData records. Every property reads and
 * writes the current record. The original snapshot is replaced only by AcceptChanges and
 * CancelChanges. Each scalar setter does nothing when the new value is equal; otherwise it calls
 * SendPropertyChanging, writes the value, calls SendPropertyChanged with the property name, and
 * moves _entityState from Unchanged to Modified, leaving any other state alone. HasDataChanged,
 * ChangedProperties and EqualOriginal compare against the snapshot field by field, so the expected
 * sequence is to edit, inspect the changes, then accept or cancel. The cached JobSeeker object
 * travels with the data but never takes part in these comparisons.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace CVBuilder.Entities
{
	public class CoverLetter : EntityBase, ICloneable
	{

		#region fields
		/// <summary>
		/// Live values behind every public property; CancelChanges replaces this field with a new
		/// record, so a reference obtained earlier goes stale.
		/// </summary>
		CoverLetterEntityData _entityData;
		/// <summary>
		/// Starts as a default record, so after either populating constructor HasDataChanged
		/// returns true until AcceptChanges runs; for example, a coverLetterId of 7 differs from
		/// the snapshot's 0.
		/// </summary>
		CoverLetterEntityData _originalData;
		#endregion
		
		#region constructors
		/// <summary>
		/// Both records start at defaults: id 0, null dates and strings, an empty Guid and no
		/// JobSeeker.
		/// </summary>
		public CoverLetter()
		{
			_entityData = new CoverLetterEntityData();
			_originalData = new CoverLetterEntityData();
		}
		
		/// <summary>
		/// Fills the current record directly rather than through the setters, so no notifications
		/// fire, _entityState is untouched and the snapshot stays at defaults.
		/// </summary>
		public CoverLetter(int coverLetterId, DateTime? created, Guid jobSeekerId, DateTime? lastUpdated, string letterContent, string letterName)
		{
			_entityData = new CoverLetterEntityData();
			_originalData = new CoverLetterEntityData();
			
			_entityData.CoverLetterId = coverLetterId;
			_entityData.Created = created;
			_entityData.JobSeekerId = jobSeekerId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.LetterContent = letterContent;
			_entityData.LetterName = letterName;
		}
		
		/// <summary>
		/// Gives the same result as the six-argument constructor by starting from the parameterless
		/// one; the setters are bypassed here too.
		/// </summary>
		public static CoverLetter CreateCoverLetter(int coverLetterId, DateTime? created, Guid jobSeekerId, DateTime? lastUpdated, string letterContent, string letterName)
		{
			CoverLetter instance = new CoverLetter();
				
			instance._entityData.CoverLetterId = coverLetterId;
			instance._entityData.Created = created;
			instance._entityData.JobSeekerId = jobSeekerId;
			instance._entityData.LastUpdated = lastUpdated;
			instance._entityData.LetterContent = letterContent;
			instance._entityData.LetterName = letterName;
			return instance;
		}
		#endregion
		#region properties
		public int CoverLetterId
		{
			get { return _entityData.CoverLetterId; }
			set
			{
				if (_entityData.CoverLetterId != value)
				{
					SendPropertyChanging();
					_entityData.CoverLetterId = value;
					SendPropertyChanged("CoverLetterId");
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
				// The lifted comparison treats two nulls as equal and null against a date as
				// different, so assigning null to an already null date raises nothing.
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
		public Guid JobSeekerId
		{
			get { return _entityData.JobSeekerId; }
			set
			{
				if (_entityData.JobSeekerId != value)
				{
					SendPropertyChanging();
					_entityData.JobSeekerId = value;
					// A cached JobSeeker whose id no longer matches is dropped, so the reference
					// and the id cannot name different job seekers afterwards.
					if (_entityData.JobSeeker != null && _entityData.JobSeeker.JobSeekerId != value)
						_entityData.JobSeeker = null;
					SendPropertyChanged("JobSeekerId");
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
		/// Enterprise Library applies this 0 to 2000 character range, inclusive at both ends, when
		/// validation is run on the entity; the setter itself accepts any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 2000, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2000.")]
		public string LetterContent
		{
			get { return _entityData.LetterContent; }
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance changes nothing and raises no events.
				if (_entityData.LetterContent != value)
				{
					SendPropertyChanging();
					_entityData.LetterContent = value;
					SendPropertyChanged("LetterContent");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		/// <summary>
		/// Same validation pattern, with an upper bound of 50 characters.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string LetterName
		{
			get { return _entityData.LetterName; }
			set
			{
				if (_entityData.LetterName != value)
				{
					SendPropertyChanging();
					_entityData.LetterName = value;
					SendPropertyChanged("LetterName");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Modified;
				}
			}
		}
		
		public JobSeeker JobSeeker
		{
			get { return _entityData.JobSeeker; }
			// Assigning null clears only the reference; JobSeekerId keeps its current value.
			set
			{
				// The comparison is by reference, so a different object carrying identical data
				// still counts as a change.
				if (!object.ReferenceEquals(_entityData.JobSeeker, value))
				{
					SendPropertyChanging();
					_entityData.JobSeeker = value;
					SendPropertyChanged("JobSeeker");
					// The id setter clears only a cached JobSeeker whose id differs, so the
					// assignment just made above stays. Take care with this ordering when making
					// changes here.
					if (value != null)
						this.JobSeekerId = value.JobSeekerId;
				}
			}
		}

		/// <summary>
		/// Returns the snapshot itself, not a copy, so writing to it changes what HasDataChanged,
		/// ChangedProperties and CancelChanges compare against or restore.
		/// </summary>
		public CoverLetterEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		#region methods.misc
		/// <summary>
		/// The new instance gets its own two records, but each record's JobSeeker object is shared
		/// with this one; _entityState, _suspendEntityEvents and _tag are carried over unchanged.
		/// </summary>
		public CoverLetter Copy()
		{
			CoverLetter instance = new CoverLetter();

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
		/// Afterwards HasDataChanged returns false and ChangedProperties is empty until a setter
		/// changes a value again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Restores values by copying the snapshot back into place; the setters are skipped, so no
		/// change notifications are raised for the restored fields.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Each || short-circuits, so comparison stops at the first differing field.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			changed = changed || _entityData.CoverLetterId != _originalData.CoverLetterId;
			changed = changed || _entityData.Created != _originalData.Created;
			changed = changed || _entityData.JobSeekerId != _originalData.JobSeekerId;
			changed = changed || _entityData.LastUpdated != _originalData.LastUpdated;
			changed = changed || _entityData.LetterContent != _originalData.LetterContent;
			changed = changed || _entityData.LetterName != _originalData.LetterName;
			return changed;
		}
		/// <summary>
		/// Names are added in field order; if only LetterName and Created differ, the result is
		/// Created then LetterName.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.CoverLetterId != _originalData.CoverLetterId)
				changedProperties.Add("CoverLetterId");
			if (_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");
			if (_entityData.JobSeekerId != _originalData.JobSeekerId)
				changedProperties.Add("JobSeekerId");
			if (_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");
			if (_entityData.LetterContent != _originalData.LetterContent)
				changedProperties.Add("LetterContent");
			if (_entityData.LetterName != _originalData.LetterName)
				changedProperties.Add("LetterName");
			return changedProperties;
		}
		/// <summary>
		/// This is an overload, not an override of object.Equals. obj must not be null because its
		/// properties are read directly. The JobSeeker reference is ignored.
		/// </summary>
		public bool Equals(CoverLetter obj)
		{
			if (obj.CoverLetterId != this.CoverLetterId)
				return false;
			if (obj.Created != this.Created)
				return false;
			if (obj.JobSeekerId != this.JobSeekerId)
				return false;
			if (obj.LastUpdated != this.LastUpdated)
				return false;
			if (obj.LetterContent != this.LetterContent)
				return false;
			if (obj.LetterName != this.LetterName)
				return false;
			return true;

		}
		/// <summary>
		/// The left side is obj's current values and the right side is this instance's snapshot, so
		/// the result can be true while Equals is false when this instance holds unaccepted edits.
		/// </summary>
		public bool EqualOriginal(CoverLetter obj)
		{
			if (obj.CoverLetterId != this._originalData.CoverLetterId)
				return false;
			if (obj.Created != this._originalData.Created)
				return false;
			if (obj.JobSeekerId != this._originalData.JobSeekerId)
				return false;
			if (obj.LastUpdated != this._originalData.LastUpdated)
				return false;
			if (obj.LetterContent != this._originalData.LetterContent)
				return false;
			if (obj.LetterName != this._originalData.LetterName)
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
		/// A plain field holder with no notifications or state; the enclosing entity adds both
		/// around it.
		/// </summary>
		public class CoverLetterEntityData : ICloneable
		{
			 public CoverLetterEntityData()
			 {
			 }

			public int CoverLetterId;
			public DateTime? Created;
			public Guid JobSeekerId;
			public DateTime? LastUpdated;
			public string LetterContent;
			public string LetterName;
			JobSeeker _jobSeeker;
			public JobSeeker JobSeeker
			{
				get { return _jobSeeker; }
				set { _jobSeeker = value; }
			}

			/// <summary>
			/// A shallow copy: values and strings are copied, while the JobSeeker object is shared
			/// by both records.
			/// </summary>
			public CoverLetterEntityData Copy()
			{
				CoverLetterEntityData instance = new CoverLetterEntityData();

				instance.CoverLetterId = this.CoverLetterId;
				instance.Created = this.Created;
				instance.JobSeekerId = this.JobSeekerId;
				instance.LastUpdated = this.LastUpdated;
				instance.LetterContent = this.LetterContent;
				instance.LetterName = this.LetterName;
				instance.JobSeeker = this.JobSeeker;

				return instance;
			}
			#region ICloneable
			public object Clone()
			{
				return Copy();
			}
			#endregion

			/// <summary>
			/// Writes one XML-style element per line. Null strings are left out, while a date with
			/// no value still produces an empty element such as &lt;Created&gt;&lt;/Created&gt;.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<CoverLetterId>{0}</CoverLetterId>{1}", this.CoverLetterId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				sb.AppendFormat("<JobSeekerId>{0}</JobSeekerId>{1}", this.JobSeekerId.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				if (this.LetterContent != null)
					sb.AppendFormat("<LetterContent>{0}</LetterContent>{1}", this.LetterContent.ToString(), Environment.NewLine);
				if (this.LetterName != null)
					sb.AppendFormat("<LetterName>{0}</LetterName>{1}", this.LetterName.ToString(), Environment.NewLine);

				return sb.ToString();
			}
		}//class

		#endregion

	}
}
