/*
 * Tracks one user record as a change-tracked entity, keeping the current values in one
 * aspnet_UsersEntityData snapshot and a baseline in another. Each property setter writes to the
 * current snapshot, raises the changing and changed notifications, and moves an Unchanged entity
 * to Modified. HasDataChanged, ChangedProperties and EqualOriginal compare against the baseline
 * field by field. AcceptChanges makes the current values the new baseline, and CancelChanges
 * restores the baseline. A new entity starts with a default-valued baseline, so until
 * AcceptChanges is called, every field that holds a non-default value counts as changed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CVBuilder.Entities
{
   public class aspnet_Users : EntityBase, ICloneable
   {
      /// <summary>
      /// Current values: every property getter reads from here and every setter writes here.
      /// </summary>
      private aspnet_UsersEntityData _entityData;
      /// <summary>
      /// Baseline snapshot, replaced only by AcceptChanges; CancelChanges copies it back into
      /// _entityData.
      /// </summary>
      private aspnet_UsersEntityData _originalData;

      /// <summary>
      /// Both snapshots start with default values (empty Guids, null strings, false, null
      /// IsEmployer), so HasDataChanged is false until a setter stores a different value.
      /// </summary>
      public aspnet_Users()
      {
         _entityData = new aspnet_UsersEntityData();
         _originalData = new aspnet_UsersEntityData();
      }
      
      /// <summary>
      /// Creates a new aspnet_Users object using the required columns values.
      /// </summary>
      public aspnet_Users(Guid applicationId, string loweredUserName, bool isAnonymous, bool? isEmployer, DateTime lastActivityDate, string mobileAlias, Guid userId, string userName)
      {
         // Values go straight into the current snapshot without passing through the setters, so no
         // notifications fire and the state is not touched here, while the baseline stays at
         // defaults.
         _entityData = new aspnet_UsersEntityData();
         _originalData = new aspnet_UsersEntityData();
         _entityData.ApplicationId = applicationId;
         _entityData.LoweredUserName = loweredUserName;
         _entityData.IsAnonymous = isAnonymous;
         _entityData.IsEmployer = isEmployer;
         _entityData.LastActivityDate = lastActivityDate;
         _entityData.MobileAlias = mobileAlias;
         _entityData.UserId = userId;
         _entityData.UserName = userName;
      }

      /// <summary>
      /// Creates a new aspnet_Users object using the required columns values.
      /// </summary>
      public static aspnet_Users Createaspnet_Users(Guid applicationId, string loweredUserName, bool isAnonymous, bool? isEmployer, DateTime lastActivityDate, string mobileAlias, Guid userId, string userName)
      {
         // Gives the same result as the eight-argument constructor: fields are written directly,
         // no notifications are raised, and the baseline is left at defaults.
         aspnet_Users entity = new aspnet_Users();
         entity._entityData.ApplicationId = applicationId;
         entity._entityData.LoweredUserName = loweredUserName;
         entity._entityData.IsAnonymous = isAnonymous;
         entity._entityData.IsEmployer = isEmployer;
         entity._entityData.LastActivityDate = lastActivityDate;
         entity._entityData.MobileAlias = mobileAlias;
         entity._entityData.UserId = userId;
         entity._entityData.UserName = userName;
         return entity;
      }


      public Guid ApplicationId
      {
         get { return _entityData.ApplicationId; }
         set 
         {
            // Skips everything when the value is unchanged, so assigning the same Guid raises no
            // events and does not mark the entity Modified.
            if (_entityData.ApplicationId != value)
            {
               // SendPropertyChanging runs before the write and SendPropertyChanged runs after it
               // with the property name, so listeners see the old value first and then the new
               // one.
               SendPropertyChanging();
               _entityData.ApplicationId = value;
               SendPropertyChanged("ApplicationId");
               // Only Unchanged becomes Modified; any other state is kept as it is.
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      /// <summary>
      /// Declares a limit of 0 to 256 characters, both ends inclusive; the setter does not check
      /// it, so a longer value is stored and is only reported when validation runs over the entity.
      /// </summary>
      [StringLengthValidator(0, RangeBoundaryType.Inclusive, 256, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 256.")]
      public string LoweredUserName
      {
         get { return _entityData.LoweredUserName; }
         set 
         {
            // String != compares ordinally and case-sensitively, so changing only letter case,
            // such as "bob" to "Bob", counts as a change and marks the entity Modified.
            if (_entityData.LoweredUserName != value)
            {
               SendPropertyChanging();
               _entityData.LoweredUserName = value;
               SendPropertyChanged("LoweredUserName");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      public bool IsAnonymous
      {
         get { return _entityData.IsAnonymous; }
         set 
         {
            if (_entityData.IsAnonymous != value)
            {
               SendPropertyChanging();
               _entityData.IsAnonymous = value;
               SendPropertyChanged("IsAnonymous");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      public bool? IsEmployer
      {
         get { return _entityData.IsEmployer; }
         set 
         {
            // Nullable comparison treats null and false as different, so going from null to false
            // is a change.
            if (_entityData.IsEmployer != value)
            {
               SendPropertyChanging();
               _entityData.IsEmployer = value;
               SendPropertyChanged("IsEmployer");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      public DateTime LastActivityDate
      {
         get { return _entityData.LastActivityDate; }
         set 
         {
            if (_entityData.LastActivityDate != value)
            {
               SendPropertyChanging();
               _entityData.LastActivityDate = value;
               SendPropertyChanged("LastActivityDate");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      /// <summary>
      /// Limit here is 16 characters, inclusive.
      /// </summary>
      [StringLengthValidator(0, RangeBoundaryType.Inclusive, 16, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 16.")]
      public string MobileAlias
      {
         get { return _entityData.MobileAlias; }
         set 
         {
            if (_entityData.MobileAlias != value)
            {
               SendPropertyChanging();
               _entityData.MobileAlias = value;
               SendPropertyChanged("MobileAlias");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      public Guid UserId
      {
         get { return _entityData.UserId; }
         set 
         {
            if (_entityData.UserId != value)
            {
               SendPropertyChanging();
               _entityData.UserId = value;
               // Pushes the new UserId into every membership already in the list before
               // SendPropertyChanged, so each listed membership carries this user's id;
               // memberships added to the list later are not updated by this setter.
               foreach (aspnet_Membership _aspnet_Membership in _entityData.aspnet_MembershipList)
               {
                       _aspnet_Membership.UserId  = _entityData.UserId;
               }
               SendPropertyChanged("UserId");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      [StringLengthValidator(0, RangeBoundaryType.Inclusive, 256, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 256.")]
      public string UserName
      {
         get { return _entityData.UserName; }
         set 
         {
            if (_entityData.UserName != value)
            {
               SendPropertyChanging();
               _entityData.UserName = value;
               SendPropertyChanged("UserName");
               if (_entityState == EntityState.Unchanged)
               {
                  _entityState = EntityState.Modified;
               }
            }
         }
      }
      

      /// <summary>
      /// Setting the list raises no notifications and leaves the state unchanged, and the list is
      /// not part of HasDataChanged, ChangedProperties or either equality check.
      /// </summary>
      public List<aspnet_Membership> aspnet_MembershipList
      {
         get { return _entityData.aspnet_MembershipList; }
         set { _entityData.aspnet_MembershipList = value; }
      }
   
      /// <summary>
      /// Returns the baseline object itself, not a copy, so writing its public fields changes what
      /// HasDataChanged and ChangedProperties compare against.
      /// </summary>
      public aspnet_UsersEntityData OriginalData
      {
         get { return _originalData; }
      }

      /// <summary>
      /// Both snapshots are copied, together with the state, the event-suspension flag and the tag,
      /// so the copy reports the same pending changes. The membership list is carried over by
      /// reference, so the copy and this entity share one list.
      /// </summary>
      public aspnet_Users Copy()
      {
         aspnet_Users copy = new aspnet_Users();
         copy._entityData = this._entityData.Copy();
         copy._originalData = this._originalData.Copy();
         copy._entityState = this._entityState;
         copy._suspendEntityEvents = this._suspendEntityEvents;
         copy._tag = this._tag;
         return copy;
      }

      public object Clone()
      {
         return Copy();
      }

      /// <summary>
      /// Taking a copy rather than assigning the reference keeps later setter writes from also
      /// altering the baseline; for example, after UserName goes from "a" to "b" and AcceptChanges
      /// runs, HasDataChanged is false.
      /// </summary>
      public override void AcceptChanges()
      {
         _originalData = _entityData.Copy();
         _entityState = EntityState.Unchanged;
      }

      public override void CancelChanges()
      {
         // Scalar fields revert to the baseline values; because both snapshots hold the same list
         // instance, the contents of the membership list are not rolled back.
         _entityData = _originalData.Copy();
         _entityState = EntityState.Unchanged;
      }

      /// <summary>
      /// Compares the eight scalar fields of the two snapshots; once one differs, the || stops
      /// evaluating the rest.
      /// </summary>
      public override bool HasDataChanged()
      {
         bool hasChanged = false;
         hasChanged = (hasChanged || (this._entityData.ApplicationId != this._originalData.ApplicationId));
         hasChanged = (hasChanged || (this._entityData.LoweredUserName != this._originalData.LoweredUserName));
         hasChanged = (hasChanged || (this._entityData.IsAnonymous != this._originalData.IsAnonymous));
         hasChanged = (hasChanged || (this._entityData.IsEmployer != this._originalData.IsEmployer));
         hasChanged = (hasChanged || (this._entityData.LastActivityDate != this._originalData.LastActivityDate));
         hasChanged = (hasChanged || (this._entityData.MobileAlias != this._originalData.MobileAlias));
         hasChanged = (hasChanged || (this._entityData.UserId != this._originalData.UserId));
         hasChanged = (hasChanged || (this._entityData.UserName != this._originalData.UserName));
         return hasChanged;
      }

      /// <summary>
      /// Names come out in fixed field order, or the collection is empty when the snapshots match;
      /// changing IsAnonymous and then UserName yields IsAnonymous, UserName.
      /// </summary>
      public override Collection<string> ChangedProperties()
      {
         Collection<string> changedPropertiesCollection = new Collection<string>();
         if (this._entityData.ApplicationId != this._originalData.ApplicationId)
         {
            changedPropertiesCollection.Add("ApplicationId");
         }
         if (this._entityData.LoweredUserName != this._originalData.LoweredUserName)
         {
            changedPropertiesCollection.Add("LoweredUserName");
         }
         if (this._entityData.IsAnonymous != this._originalData.IsAnonymous)
         {
            changedPropertiesCollection.Add("IsAnonymous");
         }
         if (this._entityData.IsEmployer != this._originalData.IsEmployer)
         {
            changedPropertiesCollection.Add("IsEmployer");
         }
         if (this._entityData.LastActivityDate != this._originalData.LastActivityDate)
         {
            changedPropertiesCollection.Add("LastActivityDate");
         }
         if (this._entityData.MobileAlias != this._originalData.MobileAlias)
         {
            changedPropertiesCollection.Add("MobileAlias");
         }
         if (this._entityData.UserId != this._originalData.UserId)
         {
            changedPropertiesCollection.Add("UserId");
         }
         if (this._entityData.UserName != this._originalData.UserName)
         {
            changedPropertiesCollection.Add("UserName");
         }
         return changedPropertiesCollection;
      }

      /// <summary>
      /// Value equality over the eight scalar fields, ignoring state and the membership list. obj
      /// must not be null, because its properties are read directly. This overload does not
      /// override object.Equals, so code calling Equals(object) still gets reference equality.
      /// </summary>
      public bool Equals(aspnet_Users obj)
      {
         if (obj.ApplicationId != this.ApplicationId)
         {
            return false;
         }
         if (obj.LoweredUserName != this.LoweredUserName)
         {
            return false;
         }
         if (obj.IsAnonymous != this.IsAnonymous)
         {
            return false;
         }
         if (obj.IsEmployer != this.IsEmployer)
         {
            return false;
         }
         if (obj.LastActivityDate != this.LastActivityDate)
         {
            return false;
         }
         if (obj.MobileAlias != this.MobileAlias)
         {
            return false;
         }
         if (obj.UserId != this.UserId)
         {
            return false;
         }
         if (obj.UserName != this.UserName)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Checks obj's current values against this entity's baseline rather than its current values,
      /// so it returns true when obj matches what was last accepted here.
      /// </summary>
      public bool EqualOriginal(aspnet_Users obj)
      {
         if (obj.ApplicationId != this._originalData.ApplicationId)
         {
            return false;
         }
         if (obj.LoweredUserName != this._originalData.LoweredUserName)
         {
            return false;
         }
         if (obj.IsAnonymous != this._originalData.IsAnonymous)
         {
            return false;
         }
         if (obj.IsEmployer != this._originalData.IsEmployer)
         {
            return false;
         }
         if (obj.LastActivityDate != this._originalData.LastActivityDate)
         {
            return false;
         }
         if (obj.MobileAlias != this._originalData.MobileAlias)
         {
            return false;
         }
         if (obj.UserId != this._originalData.UserId)
         {
            return false;
         }
         if (obj.UserName != this._originalData.UserName)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Output comes from the current snapshot; the baseline is not shown.
      /// </summary>
      public override string ToString()
      {
         return _entityData.ToString();
      }
      
      /// <summary>
      /// Holds one set of column values; its public fields can be written directly, which bypasses
      /// notifications and state tracking.
      /// </summary>
      public class aspnet_UsersEntityData : ICloneable
      {
            public Guid ApplicationId;
            public string LoweredUserName;
            public bool IsAnonymous;
            public bool? IsEmployer;
            public DateTime LastActivityDate;
            public string MobileAlias;
            public Guid UserId;
            public string UserName;
         private List<aspnet_Membership> _aspnet_MembershipList;
         
         public List<aspnet_Membership> aspnet_MembershipList
         {
            get 
            {
               // Creates the list on first read, so the getter never returns null, even after null
               // has been assigned through the setter.
               if (_aspnet_MembershipList == null)
                 _aspnet_MembershipList = new List<aspnet_Membership>();
               return _aspnet_MembershipList;
            }
            set { _aspnet_MembershipList = value; }
         }

       /// <summary>
       /// Scalars are copied by value, and strings are immutable, but the list reference is shared;
       /// reading it here also creates an empty list on the source if none existed.
       /// </summary>
       public aspnet_UsersEntityData Copy()
       {
          aspnet_UsersEntityData copy = new aspnet_UsersEntityData();
                  copy.ApplicationId = this.ApplicationId;
                  copy.LoweredUserName = this.LoweredUserName;
                  copy.IsAnonymous = this.IsAnonymous;
                  copy.IsEmployer = this.IsEmployer;
                  copy.LastActivityDate = this.LastActivityDate;
                  copy.MobileAlias = this.MobileAlias;
                  copy.UserId = this.UserId;
                  copy.UserName = this.UserName;
          copy.aspnet_MembershipList = this.aspnet_MembershipList;
          return copy;
       }

        public object Clone()
        {
            return Copy();
        }
        
        /// <summary>
        /// Builds one tag-wrapped line per field. Null strings are skipped entirely, while a null
        /// IsEmployer still produces &lt;IsEmployer&gt;&lt;/IsEmployer&gt; because a null Nullable
        /// gives an empty string.
        /// </summary>
        public override string ToString()
        {
           StringBuilder sb = new StringBuilder();
           sb.AppendFormat("<ApplicationId>{0}</ApplicationId>{1}", this.ApplicationId.ToString(), Environment.NewLine);        
                   if (this.LoweredUserName != null)
                   {
           sb.AppendFormat("<LoweredUserName>{0}</LoweredUserName>{1}", this.LoweredUserName.ToString(), Environment.NewLine);        
                     }
           sb.AppendFormat("<IsAnonymous>{0}</IsAnonymous>{1}", this.IsAnonymous.ToString(), Environment.NewLine);        
           sb.AppendFormat("<IsEmployer>{0}</IsEmployer>{1}", this.IsEmployer.ToString(), Environment.NewLine);        
           // DateTime.ToString() without arguments formats with the current culture, so the text
           // varies between machines.
           sb.AppendFormat("<LastActivityDate>{0}</LastActivityDate>{1}", this.LastActivityDate.ToString(), Environment.NewLine);        
                   if (this.MobileAlias != null)
                   {
           sb.AppendFormat("<MobileAlias>{0}</MobileAlias>{1}", this.MobileAlias.ToString(), Environment.NewLine);        
                     }
           sb.AppendFormat("<UserId>{0}</UserId>{1}", this.UserId.ToString(), Environment.NewLine);        
                   if (this.UserName != null)
                   {
           sb.AppendFormat("<UserName>{0}</UserName>{1}", this.UserName.ToString(), Environment.NewLine);        
                     }
           return sb.ToString();
        }
      }
   }
}
