/*
 * Holds one membership record's fields in a nested data object and tracks edits against a second
 * snapshot of the same shape. Each scalar property setter writes into the current data only when
 * the value differs. It brackets the write with a changing and a changed notification and moves
 * the entity state from Unchanged to Changed. AcceptChanges makes the snapshot a copy of the
 * current data and CancelChanges does the reverse, both resetting the state to Unchanged, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare field by field against the snapshot.
 * The related user object and UserId are kept in step: assigning a user copies its UserId, and
 * changing UserId drops a user whose key no longer matches.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
	/// <summary>This object represents the properties and methods of a Membership.</summary>
	public class aspnet_Membership : EntityBase, ICloneable
    {
		// The following are private data value members.
		private aspnet_MembershipEntityData _entityData = null;
		/// <summary>
		/// The snapshot that HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges
		/// compare against or restore from. It is replaced with a fresh copy rather than updated in
		/// place, so AcceptChanges and CancelChanges never leave it sharing one instance with
		/// _entityData.
		/// </summary>
		private aspnet_MembershipEntityData _originalData = null;

        /// <summary>
        /// This constructs a Membership object with default values.
        /// </summary>
        public aspnet_Membership()
		{
			// Initialize private data members.
			_entityData = new aspnet_MembershipEntityData();
			// Both objects start with the same defaults (Guid.Empty, DateTime.MinValue, zero,
			// false and null strings and a null user), so a new instance reports HasDataChanged
			// false and an empty ChangedProperties.
			_originalData = new aspnet_MembershipEntityData();
		}

		/// <summary>
		/// This constructs a Membership object and sets
		/// all properties.
		/// </summary>
		public aspnet_Membership(System.Guid userId, System.Guid applicationId, string comment, System.DateTime createDate, string email, System.Int32 failedPasswordAnswerAttemptCount, System.DateTime failedPasswordAnswerAttemptWindowStart, System.Int32 failedPasswordAttemptCount, System.DateTime failedPasswordAttemptWindowStart, System.Boolean isApproved, System.Boolean isLockedOut, System.DateTime lastLockoutDate, System.DateTime lastLoginDate, System.DateTime lastPasswordChangedDate, string loweredEmail, string mobilePIN, string password, string passwordAnswer, System.Int32 passwordFormat, string passwordQuestion, string passwordSalt)
		{
			// Initialize private data members.
			_entityData = new aspnet_MembershipEntityData();
			_originalData = new aspnet_MembershipEntityData();

			// Set all values.
			_entityData.UserId = userId;
			_entityData.ApplicationId = applicationId;
			_entityData.Comment = comment;
			_entityData.CreateDate = createDate;
			_entityData.Email = email;
			_entityData.FailedPasswordAnswerAttemptCount = failedPasswordAnswerAttemptCount;
			_entityData.FailedPasswordAnswerAttemptWindowStart = failedPasswordAnswerAttemptWindowStart;
			_entityData.FailedPasswordAttemptCount = failedPasswordAttemptCount;
			_entityData.FailedPasswordAttemptWindowStart = failedPasswordAttemptWindowStart;
			_entityData.IsApproved = isApproved;
			_entityData.IsLockedOut = isLockedOut;
			_entityData.LastLockoutDate = lastLockoutDate;
			_entityData.LastLoginDate = lastLoginDate;
			_entityData.LastPasswordChangedDate = lastPasswordChangedDate;
			_entityData.LoweredEmail = loweredEmail;
			_entityData.MobilePIN = mobilePIN;
			_entityData.Password = password;
			_entityData.PasswordAnswer = passwordAnswer;
			_entityData.PasswordFormat = passwordFormat;
			_entityData.PasswordQuestion = passwordQuestion;
			_entityData.PasswordSalt = passwordSalt;
		}

		/// <summary>
		/// This method constructs a Membership object and sets
		/// all properties.
		/// </summary>
		public static aspnet_Membership Createaspnet_Membership(System.Guid userId, System.Guid applicationId, string comment, System.DateTime createDate, string email, System.Int32 failedPasswordAnswerAttemptCount, System.DateTime failedPasswordAnswerAttemptWindowStart, System.Int32 failedPasswordAttemptCount, System.DateTime failedPasswordAttemptWindowStart, System.Boolean isApproved, System.Boolean isLockedOut, System.DateTime lastLockoutDate, System.DateTime lastLoginDate, System.DateTime lastPasswordChangedDate, string loweredEmail, string mobilePIN, string password, string passwordAnswer, System.Int32 passwordFormat, string passwordQuestion, string passwordSalt)
		{
			// Starts from the default constructor, which gives two separate data objects, then
			// fills only the current one through the private field. The result matches the full
			// constructor: same untouched snapshot and no notifications.
			aspnet_Membership retVal = new aspnet_Membership();

			// Set all values.
			retVal._entityData.UserId = userId;
			retVal._entityData.ApplicationId = applicationId;
			retVal._entityData.Comment = comment;
			retVal._entityData.CreateDate = createDate;
			retVal._entityData.Email = email;
			retVal._entityData.FailedPasswordAnswerAttemptCount = failedPasswordAnswerAttemptCount;
			retVal._entityData.FailedPasswordAnswerAttemptWindowStart = failedPasswordAnswerAttemptWindowStart;
			retVal._entityData.FailedPasswordAttemptCount = failedPasswordAttemptCount;
			retVal._entityData.FailedPasswordAttemptWindowStart = failedPasswordAttemptWindowStart;
			retVal._entityData.IsApproved = isApproved;
			retVal._entityData.IsLockedOut = isLockedOut;
			retVal._entityData.LastLockoutDate = lastLockoutDate;
			retVal._entityData.LastLoginDate = lastLoginDate;
			retVal._entityData.LastPasswordChangedDate = lastPasswordChangedDate;
			retVal._entityData.LoweredEmail = loweredEmail;
			retVal._entityData.MobilePIN = mobilePIN;
			retVal._entityData.Password = password;
			retVal._entityData.PasswordAnswer = passwordAnswer;
			retVal._entityData.PasswordFormat = passwordFormat;
			retVal._entityData.PasswordQuestion = passwordQuestion;
			retVal._entityData.PasswordSalt = passwordSalt;

			// AcceptChanges has not been called on the returned object, so HasDataChanged is true
			// whenever any argument differs from its default value.
			return retVal;
		}

		/// <summary>UserId</summary>
		public System.Guid UserId
		{
			get { return _entityData.UserId; }
			set 
			{
				// Assigning the value already stored does nothing. No notifications fire and the
				// entity state stays as it is, so writing the same Guid again cannot mark the
				// entity changed.
				if (_entityData.UserId != value)
				{
					// Raised with no property name while the field still holds the old key.
					// SendPropertyChanged below follows the write and names the property, so the
					// pair brackets the change.
					SendPropertyChanging();
					
					_entityData.UserId = value;
          
					// The related user object is cleared when its key differs from the new key,
					// so it cannot describe a different user than UserId names. It is cleared
					// before the changed event fires, so handlers already see the cleared reference.
					if (_entityData.aspnet_Users != null && _entityData.aspnet_Users.UserId != value)
					  _entityData.aspnet_Users = null;  
					  
					// The name passed must match the property name exactly; ChangedProperties
					// reports changes with the same strings.
					SendPropertyChanged("UserId");

					// Only an Unchanged entity moves to Changed; any other state is left as it is.
					// Setting the field back to its original value does not return the state to
					// Unchanged, even though HasDataChanged would then report false.
					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>ApplicationId</summary>
		public System.Guid ApplicationId
		{
			get { return _entityData.ApplicationId; }
			set 
			{
				// Same guarded pattern as UserId, but there is no related object to keep in step
				// with ApplicationId.
				if (_entityData.ApplicationId != value)
				{
					SendPropertyChanging();
					
					_entityData.ApplicationId = value;
					
					SendPropertyChanged("ApplicationId");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>Comment</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			1073741823, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 1073741823."),
		]
		public string Comment
		{
			// The validator above allows 0 to 1073741823 characters, both bounds inclusive. The
			// getter and setter do not check it, so a longer string is stored and is only rejected
			// when Enterprise Library validation is run over the object.
			get { return _entityData.Comment; }
			set 
			{
				// String inequality compares contents ordinally, so a new string instance with the
				// same characters is ignored. Null and the empty string count as different, so
				// switching between them marks the entity changed.
				if (_entityData.Comment != value)
				{
					SendPropertyChanging();
					
					_entityData.Comment = value;
					
					SendPropertyChanged("Comment");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>CreateDate</summary>
		public System.DateTime CreateDate
		{
			get { return _entityData.CreateDate; }
			set 
			{
				// DateTime inequality compares ticks only and ignores Kind. Writing the same tick
				// value with a different Kind raises no notification and leaves the state as it
				// is.
				if (_entityData.CreateDate != value)
				{
					SendPropertyChanging();
					
					_entityData.CreateDate = value;
					
					SendPropertyChanged("CreateDate");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>Email</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			256, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 256."),
		]
		public string Email
		{
			// Validator bounds are 0 to 256 characters inclusive: a 256-character address passes
			// and a 257-character one fails, but only when validation runs; the setter stores
			// either.
			get { return _entityData.Email; }
			set 
			{
				if (_entityData.Email != value)
				{
					SendPropertyChanging();
					
					_entityData.Email = value;
					
					SendPropertyChanged("Email");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>FailedPasswordAnswerAttemptCount</summary>
		public System.Int32 FailedPasswordAnswerAttemptCount
		{
			get { return _entityData.FailedPasswordAnswerAttemptCount; }
			set 
			{
				// No range check is made, so negative counts are stored as given. A write has no
				// effect beyond the notification pair and the state change.
				if (_entityData.FailedPasswordAnswerAttemptCount != value)
				{
					SendPropertyChanging();
					
					_entityData.FailedPasswordAnswerAttemptCount = value;
					
					SendPropertyChanged("FailedPasswordAnswerAttemptCount");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>FailedPasswordAnswerAttemptWindowStart</summary>
		public System.DateTime FailedPasswordAnswerAttemptWindowStart
		{
			get { return _entityData.FailedPasswordAnswerAttemptWindowStart; }
			set 
			{
				// Like the other DateTime properties, the guard compares ticks, so only a
				// different tick value counts as a change.
				if (_entityData.FailedPasswordAnswerAttemptWindowStart != value)
				{
					SendPropertyChanging();
					
					_entityData.FailedPasswordAnswerAttemptWindowStart = value;
					
					SendPropertyChanged("FailedPasswordAnswerAttemptWindowStart");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>FailedPasswordAttemptCount</summary>
		public System.Int32 FailedPasswordAttemptCount
		{
			get { return _entityData.FailedPasswordAttemptCount; }
			set 
			{
				// This counter is independent of FailedPasswordAnswerAttemptCount; changing one
				// never updates the other or either window start.
				if (_entityData.FailedPasswordAttemptCount != value)
				{
					SendPropertyChanging();
					
					_entityData.FailedPasswordAttemptCount = value;
					
					SendPropertyChanged("FailedPasswordAttemptCount");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>FailedPasswordAttemptWindowStart</summary>
		public System.DateTime FailedPasswordAttemptWindowStart
		{
			get { return _entityData.FailedPasswordAttemptWindowStart; }
			set 
			{
				if (_entityData.FailedPasswordAttemptWindowStart != value)
				{
					SendPropertyChanging();
					
					_entityData.FailedPasswordAttemptWindowStart = value;
					
					SendPropertyChanged("FailedPasswordAttemptWindowStart");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>IsApproved</summary>
		public System.Boolean IsApproved
		{
			get { return _entityData.IsApproved; }
			set 
			{
				// A bool has only two values, so any write that passes this guard is a toggle;
				// writing the current value is ignored.
				if (_entityData.IsApproved != value)
				{
					SendPropertyChanging();
					
					_entityData.IsApproved = value;
					
					SendPropertyChanged("IsApproved");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>IsLockedOut</summary>
		public System.Boolean IsLockedOut
		{
			get { return _entityData.IsLockedOut; }
			set 
			{
				// Only the flag is stored. The setter does not touch LastLockoutDate or the
				// failed-attempt counters, so callers must update those themselves if they need
				// them consistent.
				if (_entityData.IsLockedOut != value)
				{
					SendPropertyChanging();
					
					_entityData.IsLockedOut = value;
					
					SendPropertyChanged("IsLockedOut");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>LastLockoutDate</summary>
		public System.DateTime LastLockoutDate
		{
			get { return _entityData.LastLockoutDate; }
			set 
			{
				if (_entityData.LastLockoutDate != value)
				{
					SendPropertyChanging();
					
					_entityData.LastLockoutDate = value;
					
					SendPropertyChanged("LastLockoutDate");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>LastLoginDate</summary>
		public System.DateTime LastLoginDate
		{
			get { return _entityData.LastLoginDate; }
			set 
			{
				// Assigning a login time does not affect lockout or attempt fields; each date
				// property is tracked and reported on its own.
				if (_entityData.LastLoginDate != value)
				{
					SendPropertyChanging();
					
					_entityData.LastLoginDate = value;
					
					SendPropertyChanged("LastLoginDate");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>LastPasswordChangedDate</summary>
		public System.DateTime LastPasswordChangedDate
		{
			get { return _entityData.LastPasswordChangedDate; }
			set 
			{
				if (_entityData.LastPasswordChangedDate != value)
				{
					SendPropertyChanging();
					
					_entityData.LastPasswordChangedDate = value;
					
					SendPropertyChanged("LastPasswordChangedDate");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>LoweredEmail</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			256, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 256."),
		]
		public string LoweredEmail
		{
			// Stored independently of Email, with no lower-casing here. Setting Email does not
			// update this field, and HasDataChanged and ChangedProperties track the two
			// separately.
			get { return _entityData.LoweredEmail; }
			set 
			{
				if (_entityData.LoweredEmail != value)
				{
					SendPropertyChanging();
					
					_entityData.LoweredEmail = value;
					
					SendPropertyChanged("LoweredEmail");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>MobilePIN</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			16, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 16."),
		]
		public string MobilePIN
		{
			// The validator allows 0 to 16 characters inclusive; a 17-character value fails only
			// when validation runs.
			get { return _entityData.MobilePIN; }
			set 
			{
				if (_entityData.MobilePIN != value)
				{
					SendPropertyChanging();
					
					_entityData.MobilePIN = value;
					
					SendPropertyChanged("MobilePIN");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>Password</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			128, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 128."),
		]
		public string Password
		{
			// Stored exactly as given, with no hashing or encoding in this class. It is compared,
			// copied and written by ToString like any other string field, and the validator caps
			// it at 128 characters when validation runs.
			get { return _entityData.Password; }
			set 
			{
				if (_entityData.Password != value)
				{
					SendPropertyChanging();
					
					_entityData.Password = value;
					
					SendPropertyChanged("Password");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>PasswordAnswer</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			128, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 128."),
		]
		public string PasswordAnswer
		{
			get { return _entityData.PasswordAnswer; }
			set 
			{
				// Guarded like the other strings: an identical answer is ignored, and null versus
				// empty counts as a change.
				if (_entityData.PasswordAnswer != value)
				{
					SendPropertyChanging();
					
					_entityData.PasswordAnswer = value;
					
					SendPropertyChanged("PasswordAnswer");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>PasswordFormat</summary>
		public System.Int32 PasswordFormat
		{
			get { return _entityData.PasswordFormat; }
			set 
			{
				// Any Int32 is accepted; this class maps no number to a named format.
				if (_entityData.PasswordFormat != value)
				{
					SendPropertyChanging();
					
					_entityData.PasswordFormat = value;
					
					SendPropertyChanged("PasswordFormat");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>PasswordQuestion</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			256, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 256."),
		]
		public string PasswordQuestion
		{
			get { return _entityData.PasswordQuestion; }
			set 
			{
				// The validator allows up to 256 characters; the question and its answer are
				// separate fields with no link enforced here.
				if (_entityData.PasswordQuestion != value)
				{
					SendPropertyChanging();
					
					_entityData.PasswordQuestion = value;
					
					SendPropertyChanged("PasswordQuestion");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>PasswordSalt</summary>
		[
		StringLengthValidator(0,
			RangeBoundaryType.Inclusive,
			128, // Max length
			RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 128."),
		]
		public string PasswordSalt
		{
			get { return _entityData.PasswordSalt; }
			set 
			{
				// Independent of Password: changing one leaves the other and its snapshot value
				// untouched. The validator limits it to 128 characters when validation runs.
				if (_entityData.PasswordSalt != value)
				{
					SendPropertyChanging();
					
					_entityData.PasswordSalt = value;
					
					SendPropertyChanged("PasswordSalt");

					if (_entityState == EntityState.Unchanged)
					{
					  _entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The related user object lives inside _entityData, so Copy, AcceptChanges and
		/// CancelChanges carry the reference along. HasDataChanged, ChangedProperties, Equals and
		/// EqualOriginal never compare it.
		/// </summary>
		public aspnet_Users aspnet_Users
		{
			get { return _entityData.aspnet_Users; }
			set 
			{
				// This setter never changes the entity state itself. Only the UserId assignment
				// below can, and only when the new user's key differs from the stored one.
				if (_entityData.aspnet_Users != value)
				{
					SendPropertyChanging();
					
					// Stored before UserId is updated, so when the UserId setter checks the
					// related object it finds one whose key equals the new value and keeps it. For
					// example, with UserId A and a user whose UserId is B, this line stores the
					// user, UserId then goes from A to B, and the clearing test compares B with B.
					_entityData.aspnet_Users = value;
					
					SendPropertyChanged("aspnet_Users");

					// Assigning null only drops the reference: UserId keeps its value and the
					// entity state is not changed.
					if (value != null)
						this.UserId = value.UserId;
				}
			}
		}

		/// <summary>
		/// This returns entity property data for the aspnet_Membership object.
		/// </summary>
		public aspnet_MembershipEntityData OriginalData
		{
			// Returns the live snapshot object, not a copy, so writing its fields changes what
			// HasDataChanged and ChangedProperties compare against. AcceptChanges replaces it with
			// a copy of the current data, and CancelChanges copies it back into the current data.
			// Both set the state to Unchanged and raise no property notifications, so listeners
			// are not told about values restored by CancelChanges.
			get { return _originalData; }
		}
	
		/// <summary>
		/// This returns a copy of this aspnet_Membership object.
		/// </summary>
		public aspnet_Membership Copy()
		{
			// Copy entity.
			aspnet_Membership entityCopy = new aspnet_Membership();

			// Set values.
			entityCopy._entityData = _entityData.Copy();
			// The copy's constructor-made data objects are replaced by separate copies, so scalar
			// edits on the copy do not reach this entity. The data Copy assigns the related user
			// reference, so both entities point at the same user object.
			entityCopy._originalData = _originalData.Copy();
			// The copy starts in the same entity state, so a Changed entity yields a Changed copy
			// and HasDataChanged answers alike on both.
			entityCopy._entityState = _entityState;
			entityCopy._suspendEntityEvents = _suspendEntityEvents;
			// _tag is assigned as is; if it refers to an object, both entities refer to that same
			// object.
			entityCopy._tag = _tag;

			// Return entity.
			return entityCopy;
		}

		/// <summary>
		/// This returns a copy of this aspnet_Membership object.
		/// </summary>
		public object Clone()
		{
			// Returns Copy's result typed as object to satisfy ICloneable, so callers must cast it
			// back to aspnet_Membership.
			return this.Copy();
		}
	
		/// <summary>
		/// This method sets the object's original data equal to
		/// the object's current data.  This is normally called
		/// when new data is saved or when populating data from
		/// data storage.
		/// </summary>
		public override void AcceptChanges()
		{
			// Reset copy of original data.
			_originalData = _entityData.Copy();

			// Reset entity state.
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// This method sets the  object's current data equal to
		/// the object's original data.  This is called when
		/// the binding mechanism is reset to it's original data.
		/// </summary>
		public override void CancelChanges()
		{
			// Reset entity data.
			_entityData = _originalData.Copy();

			// Reset entity state.
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// This method compares if the aspnet_Membership has changed from it's original data.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Starts false and ORs in each comparison, so once one field differs the ||
			// short-circuits and later comparisons are skipped. The related user is not compared,
			// so assigning a user with the same UserId leaves the result false.
			bool hasChanged = false;

			// Compare object values with original values.
			hasChanged = hasChanged || (_entityData.UserId != _originalData.UserId);
			hasChanged = hasChanged || (_entityData.ApplicationId != _originalData.ApplicationId);
			hasChanged = hasChanged || (_entityData.Comment != _originalData.Comment);
			hasChanged = hasChanged || (_entityData.CreateDate != _originalData.CreateDate);
			hasChanged = hasChanged || (_entityData.Email != _originalData.Email);
			hasChanged = hasChanged || (_entityData.FailedPasswordAnswerAttemptCount != _originalData.FailedPasswordAnswerAttemptCount);
			hasChanged = hasChanged || (_entityData.FailedPasswordAnswerAttemptWindowStart != _originalData.FailedPasswordAnswerAttemptWindowStart);
			hasChanged = hasChanged || (_entityData.FailedPasswordAttemptCount != _originalData.FailedPasswordAttemptCount);
			hasChanged = hasChanged || (_entityData.FailedPasswordAttemptWindowStart != _originalData.FailedPasswordAttemptWindowStart);
			hasChanged = hasChanged || (_entityData.IsApproved != _originalData.IsApproved);
			hasChanged = hasChanged || (_entityData.IsLockedOut != _originalData.IsLockedOut);
			hasChanged = hasChanged || (_entityData.LastLockoutDate != _originalData.LastLockoutDate);
			hasChanged = hasChanged || (_entityData.LastLoginDate != _originalData.LastLoginDate);
			hasChanged = hasChanged || (_entityData.LastPasswordChangedDate != _originalData.LastPasswordChangedDate);
			hasChanged = hasChanged || (_entityData.LoweredEmail != _originalData.LoweredEmail);
			hasChanged = hasChanged || (_entityData.MobilePIN != _originalData.MobilePIN);
			hasChanged = hasChanged || (_entityData.Password != _originalData.Password);
			hasChanged = hasChanged || (_entityData.PasswordAnswer != _originalData.PasswordAnswer);
			hasChanged = hasChanged || (_entityData.PasswordFormat != _originalData.PasswordFormat);
			hasChanged = hasChanged || (_entityData.PasswordQuestion != _originalData.PasswordQuestion);
			hasChanged = hasChanged || (_entityData.PasswordSalt != _originalData.PasswordSalt);

			// True when at least one of the twenty-one scalar fields differs from the snapshot,
			// regardless of entity state. Reverting a value by hand makes this false while the
			// state stays Changed.
			return hasChanged;
		}

		/// <summary>
		/// This method returns a collection of property names.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// A new collection is built on each call, so callers may modify it freely. Every field
			// is tested, and names are added in declaration order. Example: after changing
			// IsApproved and Email from their snapshot values, the result is "Email",
			// "IsApproved", in that order.
			Collection<string> properties = new Collection<string>();
			
			// Compare values to set properties collection.
			if (_entityData.UserId != _originalData.UserId) properties.Add("UserId");
			if (_entityData.ApplicationId != _originalData.ApplicationId) properties.Add("ApplicationId");
			if (_entityData.Comment != _originalData.Comment) properties.Add("Comment");
			if (_entityData.CreateDate != _originalData.CreateDate) properties.Add("CreateDate");
			if (_entityData.Email != _originalData.Email) properties.Add("Email");
			if (_entityData.FailedPasswordAnswerAttemptCount != _originalData.FailedPasswordAnswerAttemptCount) properties.Add("FailedPasswordAnswerAttemptCount");
			if (_entityData.FailedPasswordAnswerAttemptWindowStart != _originalData.FailedPasswordAnswerAttemptWindowStart) properties.Add("FailedPasswordAnswerAttemptWindowStart");
			if (_entityData.FailedPasswordAttemptCount != _originalData.FailedPasswordAttemptCount) properties.Add("FailedPasswordAttemptCount");
			if (_entityData.FailedPasswordAttemptWindowStart != _originalData.FailedPasswordAttemptWindowStart) properties.Add("FailedPasswordAttemptWindowStart");
			if (_entityData.IsApproved != _originalData.IsApproved) properties.Add("IsApproved");
			if (_entityData.IsLockedOut != _originalData.IsLockedOut) properties.Add("IsLockedOut");
			if (_entityData.LastLockoutDate != _originalData.LastLockoutDate) properties.Add("LastLockoutDate");
			if (_entityData.LastLoginDate != _originalData.LastLoginDate) properties.Add("LastLoginDate");
			if (_entityData.LastPasswordChangedDate != _originalData.LastPasswordChangedDate) properties.Add("LastPasswordChangedDate");
			if (_entityData.LoweredEmail != _originalData.LoweredEmail) properties.Add("LoweredEmail");
			if (_entityData.MobilePIN != _originalData.MobilePIN) properties.Add("MobilePIN");
			if (_entityData.Password != _originalData.Password) properties.Add("Password");
			if (_entityData.PasswordAnswer != _originalData.PasswordAnswer) properties.Add("PasswordAnswer");
			if (_entityData.PasswordFormat != _originalData.PasswordFormat) properties.Add("PasswordFormat");
			if (_entityData.PasswordQuestion != _originalData.PasswordQuestion) properties.Add("PasswordQuestion");
			if (_entityData.PasswordSalt != _originalData.PasswordSalt) properties.Add("PasswordSalt");

			// An empty collection, never null, means no field differs. Its count is zero exactly
			// when HasDataChanged returns false, since both test the same comparisons.
			return properties;
		}

		/// <summary>
		/// This method compares if the aspnet_Membership is equal to another aspnet_Membership's current data.
		/// </summary>
		/// <param name="obj">The aspnet_Membership object to compare.</param>
		/// <returns>A flag indicating if the objects are equal.</returns>
		public bool Equals(aspnet_Membership obj)
		{
			// Compares obj's current values with this entity's current values through the
			// properties; obj must not be null, since reading obj.UserId on null throws
			// NullReferenceException. State, snapshot and related user are ignored. This overload
			// does not override object.Equals, so calls through an object-typed reference and
			// hash-based collections do not reach it.
			bool isEqual = true;

			// Compare passed values with instance object values.
			isEqual = isEqual && (obj.UserId == UserId);
			// The && short-circuits after the first mismatch, so later properties are not read
			// once isEqual is false.
			isEqual = isEqual && (obj.ApplicationId == ApplicationId);
			isEqual = isEqual && (obj.Comment == Comment);
			isEqual = isEqual && (obj.CreateDate == CreateDate);
			isEqual = isEqual && (obj.Email == Email);
			isEqual = isEqual && (obj.FailedPasswordAnswerAttemptCount == FailedPasswordAnswerAttemptCount);
			isEqual = isEqual && (obj.FailedPasswordAnswerAttemptWindowStart == FailedPasswordAnswerAttemptWindowStart);
			isEqual = isEqual && (obj.FailedPasswordAttemptCount == FailedPasswordAttemptCount);
			isEqual = isEqual && (obj.FailedPasswordAttemptWindowStart == FailedPasswordAttemptWindowStart);
			isEqual = isEqual && (obj.IsApproved == IsApproved);
			isEqual = isEqual && (obj.IsLockedOut == IsLockedOut);
			isEqual = isEqual && (obj.LastLockoutDate == LastLockoutDate);
			isEqual = isEqual && (obj.LastLoginDate == LastLoginDate);
			isEqual = isEqual && (obj.LastPasswordChangedDate == LastPasswordChangedDate);
			isEqual = isEqual && (obj.LoweredEmail == LoweredEmail);
			isEqual = isEqual && (obj.MobilePIN == MobilePIN);
			isEqual = isEqual && (obj.Password == Password);
			isEqual = isEqual && (obj.PasswordAnswer == PasswordAnswer);
			isEqual = isEqual && (obj.PasswordFormat == PasswordFormat);
			isEqual = isEqual && (obj.PasswordQuestion == PasswordQuestion);
			isEqual = isEqual && (obj.PasswordSalt == PasswordSalt);

			return isEqual;
		}
		
		/// <summary>
		/// This method compares if the aspnet_Membership is equal to another aspnet_Membership's original data.
		/// </summary>
		/// <param name="obj">The aspnet_Membership object to compare.</param>
		/// <returns>A flag indicating if the objects are equal.</returns>
		public bool EqualOriginal(aspnet_Membership obj)
		{
			// Compares obj's current values with this entity's snapshot rather than its current
			// data, so passing the entity itself returns true exactly when HasDataChanged is
			// false. obj must not be null.
			bool isEqual = true;

			// Compare passed values with instance object values.
			isEqual = isEqual && (obj.UserId == _originalData.UserId);
			isEqual = isEqual && (obj.ApplicationId == _originalData.ApplicationId);
			isEqual = isEqual && (obj.Comment == _originalData.Comment);
			isEqual = isEqual && (obj.CreateDate == _originalData.CreateDate);
			isEqual = isEqual && (obj.Email == _originalData.Email);
			isEqual = isEqual && (obj.FailedPasswordAnswerAttemptCount == _originalData.FailedPasswordAnswerAttemptCount);
			isEqual = isEqual && (obj.FailedPasswordAnswerAttemptWindowStart == _originalData.FailedPasswordAnswerAttemptWindowStart);
			isEqual = isEqual && (obj.FailedPasswordAttemptCount == _originalData.FailedPasswordAttemptCount);
			isEqual = isEqual && (obj.FailedPasswordAttemptWindowStart == _originalData.FailedPasswordAttemptWindowStart);
			isEqual = isEqual && (obj.IsApproved == _originalData.IsApproved);
			isEqual = isEqual && (obj.IsLockedOut == _originalData.IsLockedOut);
			isEqual = isEqual && (obj.LastLockoutDate == _originalData.LastLockoutDate);
			isEqual = isEqual && (obj.LastLoginDate == _originalData.LastLoginDate);
			isEqual = isEqual && (obj.LastPasswordChangedDate == _originalData.LastPasswordChangedDate);
			isEqual = isEqual && (obj.LoweredEmail == _originalData.LoweredEmail);
			isEqual = isEqual && (obj.MobilePIN == _originalData.MobilePIN);
			isEqual = isEqual && (obj.Password == _originalData.Password);
			isEqual = isEqual && (obj.PasswordAnswer == _originalData.PasswordAnswer);
			isEqual = isEqual && (obj.PasswordFormat == _originalData.PasswordFormat);
			isEqual = isEqual && (obj.PasswordQuestion == _originalData.PasswordQuestion);
			isEqual = isEqual && (obj.PasswordSalt == _originalData.PasswordSalt);

			return isEqual;
		}
		
		/// <summary>
		/// This method returns the object's data in XML format.
		/// </summary>
		/// <returns>A string representing an XML document.</returns>
		public override string ToString()
		{
			// Delegates to the current data only; the snapshot, entity state and related user are
			// not written.
			return _entityData.ToString();
		}


		/// <summary>This object represents a aspnet_Membership entity's key and property data.</summary>
		public class aspnet_MembershipEntityData : ICloneable
		{
			/// <summary>
			/// Plain public fields: writing them raises no notifications and changes no entity
			/// state. The owning entity's setters are what add those.
			/// </summary>
			public System.Guid UserId;
			public System.Guid ApplicationId;
			public string Comment;
			public System.DateTime CreateDate;
			public string Email;
			public System.Int32 FailedPasswordAnswerAttemptCount;
			public System.DateTime FailedPasswordAnswerAttemptWindowStart;
			public System.Int32 FailedPasswordAttemptCount;
			public System.DateTime FailedPasswordAttemptWindowStart;
			public System.Boolean IsApproved;
			public System.Boolean IsLockedOut;
			public System.DateTime LastLockoutDate;
			public System.DateTime LastLoginDate;
			public System.DateTime LastPasswordChangedDate;
			public string LoweredEmail;
			public string MobilePIN;
			public string Password;
			public string PasswordAnswer;
			public System.Int32 PasswordFormat;
			public string PasswordQuestion;
			public string PasswordSalt;

			// Non field data
			private aspnet_Users _aspnet_Users = null;
			/// <summary>
			/// Holds only the reference; this setter does no key check and does not update UserId,
			/// unlike the entity's aspnet_Users property.
			/// </summary>
			public aspnet_Users aspnet_Users
			{
				get { return _aspnet_Users; }
				set { _aspnet_Users = value; }
			}

			/// <summary>
			/// This returns a copy of this object.
			/// </summary>
			public aspnet_MembershipEntityData Copy()
			{
				// Copy entity properties.
				aspnet_MembershipEntityData entityDataCopy = new aspnet_MembershipEntityData();

				// Copy key and property values.
				entityDataCopy.UserId = this.UserId;
				// Value fields and strings are copied by assignment; strings are immutable, so the
				// copy's scalars are independent. The aspnet_Users reference below is shared
				// between the original and the copy.
				entityDataCopy.ApplicationId = this.ApplicationId;
				entityDataCopy.Comment = this.Comment;
				entityDataCopy.CreateDate = this.CreateDate;
				entityDataCopy.Email = this.Email;
				entityDataCopy.FailedPasswordAnswerAttemptCount = this.FailedPasswordAnswerAttemptCount;
				entityDataCopy.FailedPasswordAnswerAttemptWindowStart = this.FailedPasswordAnswerAttemptWindowStart;
				entityDataCopy.FailedPasswordAttemptCount = this.FailedPasswordAttemptCount;
				entityDataCopy.FailedPasswordAttemptWindowStart = this.FailedPasswordAttemptWindowStart;
				entityDataCopy.IsApproved = this.IsApproved;
				entityDataCopy.IsLockedOut = this.IsLockedOut;
				entityDataCopy.LastLockoutDate = this.LastLockoutDate;
				entityDataCopy.LastLoginDate = this.LastLoginDate;
				entityDataCopy.LastPasswordChangedDate = this.LastPasswordChangedDate;
				entityDataCopy.LoweredEmail = this.LoweredEmail;
				entityDataCopy.MobilePIN = this.MobilePIN;
				entityDataCopy.Password = this.Password;
				entityDataCopy.PasswordAnswer = this.PasswordAnswer;
				entityDataCopy.PasswordFormat = this.PasswordFormat;
				entityDataCopy.PasswordQuestion = this.PasswordQuestion;
				entityDataCopy.PasswordSalt = this.PasswordSalt;

				// Copy object values.
				entityDataCopy.aspnet_Users = this.aspnet_Users;

				// Return entity data copy.
				return entityDataCopy;
			}
		
			/// <summary>
			/// This returns a copy of this object.
			/// </summary>
			public object Clone()
			{
				// Returns Copy's result typed as object for ICloneable.
				return this.Copy();
			}
		
			/// <summary>
			/// This returns the object's data in XML format.
			/// </summary>
			/// <returns>A string representing an XML document.</returns>
			public override string ToString()
			{
				// Create instance of StringBuilder.
				StringBuilder xmlData = new StringBuilder();

				// Build XML document from data.
				xmlData.AppendFormat("<UserId>{0}</UserId>{1}", this.UserId.ToString(), Environment.NewLine);
				// Guid.ToString with no format gives 32 hex digits in hyphenated 8-4-4-4-12
				// groups; every line ends with Environment.NewLine.
				xmlData.AppendFormat("<ApplicationId>{0}</ApplicationId>{1}", this.ApplicationId.ToString(), Environment.NewLine);
				// String fields are written only when non-null, so a null Comment leaves no
				// element at all while an empty one gives <Comment></Comment>.
				if (this.Comment != null){ xmlData.AppendFormat("<Comment>{0}</Comment>{1}", this.Comment.ToString(), Environment.NewLine); }
				// Value-type fields are always written, and DateTime.ToString uses the current
				// culture's format, so the same date reads differently under different cultures.
				xmlData.AppendFormat("<CreateDate>{0}</CreateDate>{1}", this.CreateDate.ToString(), Environment.NewLine);
				if (this.Email != null){ xmlData.AppendFormat("<Email>{0}</Email>{1}", this.Email.ToString(), Environment.NewLine); }
				xmlData.AppendFormat("<FailedPasswordAnswerAttemptCount>{0}</FailedPasswordAnswerAttemptCount>{1}", this.FailedPasswordAnswerAttemptCount.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<FailedPasswordAnswerAttemptWindowStart>{0}</FailedPasswordAnswerAttemptWindowStart>{1}", this.FailedPasswordAnswerAttemptWindowStart.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<FailedPasswordAttemptCount>{0}</FailedPasswordAttemptCount>{1}", this.FailedPasswordAttemptCount.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<FailedPasswordAttemptWindowStart>{0}</FailedPasswordAttemptWindowStart>{1}", this.FailedPasswordAttemptWindowStart.ToString(), Environment.NewLine);
				// bool.ToString gives "True" or "False", so an approved member produces
				// <IsApproved>True</IsApproved>.
				xmlData.AppendFormat("<IsApproved>{0}</IsApproved>{1}", this.IsApproved.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<IsLockedOut>{0}</IsLockedOut>{1}", this.IsLockedOut.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<LastLockoutDate>{0}</LastLockoutDate>{1}", this.LastLockoutDate.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<LastLoginDate>{0}</LastLoginDate>{1}", this.LastLoginDate.ToString(), Environment.NewLine);
				xmlData.AppendFormat("<LastPasswordChangedDate>{0}</LastPasswordChangedDate>{1}", this.LastPasswordChangedDate.ToString(), Environment.NewLine);
				if (this.LoweredEmail != null){ xmlData.AppendFormat("<LoweredEmail>{0}</LoweredEmail>{1}", this.LoweredEmail.ToString(), Environment.NewLine); }
				if (this.MobilePIN != null){ xmlData.AppendFormat("<MobilePIN>{0}</MobilePIN>{1}", this.MobilePIN.ToString(), Environment.NewLine); }
				if (this.Password != null){ xmlData.AppendFormat("<Password>{0}</Password>{1}", this.Password.ToString(), Environment.NewLine); }
				if (this.PasswordAnswer != null){ xmlData.AppendFormat("<PasswordAnswer>{0}</PasswordAnswer>{1}", this.PasswordAnswer.ToString(), Environment.NewLine); }
				// Written as its integer value, for example <PasswordFormat>1</PasswordFormat>,
				// with no mapping to a name.
				xmlData.AppendFormat("<PasswordFormat>{0}</PasswordFormat>{1}", this.PasswordFormat.ToString(), Environment.NewLine);
				if (this.PasswordQuestion != null){ xmlData.AppendFormat("<PasswordQuestion>{0}</PasswordQuestion>{1}", this.PasswordQuestion.ToString(), Environment.NewLine); }
				if (this.PasswordSalt != null){ xmlData.AppendFormat("<PasswordSalt>{0}</PasswordSalt>{1}", this.PasswordSalt.ToString(), Environment.NewLine); }

				// Return XML.
				return xmlData.ToString();
			}
		}
	}
}
