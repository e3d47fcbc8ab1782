/*
 * Reads and writes aspnet_Membership rows, keyed by a Guid UserId, through the generic Repository
 * base and its *IQ methods. Lookups build a condition string and go through Find. GetById keeps
 * only a single match, while GetByaspnet_Users returns the whole list for the same UserId filter.
 * Inserts, updates and deletes set each entity's EntityState and pass
 * TransactionManager.Transaction, which CommitChanges later commits, so writes come first and the
 * commit comes last.
 */
namespace CVBuilder.DataAccess
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Dawliasoft.Sculpture.DAAB.Repository;
	using Dawliasoft.Sculpture.DAAB.Entities;

	using CVBuilder.Entities;

    /// <summary>
	/// The base implementation of the <see cref="aspnet_MembershipRepository"/>
	/// </summary>
    public abstract class aspnet_MembershipRepositoryBase : Repository<aspnet_Membership>, Iaspnet_MembershipRepository
	{
        #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public aspnet_MembershipRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{ }
		/// <summary>
		/// Takes the database and connection from the caller instead of from TransactionManager.
		/// </summary>
		public aspnet_MembershipRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "CVBuilder.DataAccess")
		{ }
		#endregion
		
		#region Methods
		#region Get methods
		///<summary>
        /// Returns the collection that has all the aspnet_Membership.
        ///</summary>
        public virtual List<aspnet_Membership> GetAll(params string[] attachedProperties)
		{
			List<aspnet_Membership> tbColl = new List<aspnet_Membership>(base.GetAllIQ(attachedProperties));
			return tbColl;
		}

		#region GetById Depending On Defined Data Unit

		///<summary>
        /// Returns a aspnet_Membership according to the given primary key values.
        ///</summary>
        public virtual aspnet_Membership GetById(Guid userId, params string[] attachedProperties)
		{
			List<aspnet_Membership> tbColl;
			// Guid.ToString() yields the hyphenated 36-character form (32 hex digits in five
			// groups), which GetWhereValue then prepares before it is appended to the condition.
			string filter = "UserId = " + SculptureHelpers.GetWhereValue(userId.ToString());
			tbColl = Find(filter, attachedProperties);
			// Zero matches and several matches both give null, so a UserId that appears twice
			// reads the same as a missing one.
			if(tbColl.Count == 1)
			{
				return tbColl[0];
			}
			return null; 
		}
		#endregion

		#region Getaspnet_Users Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the aspnet_Membership.
		/// </summary>
		public List<aspnet_Membership> GetByaspnet_Users(Guid userId, params string[] attachedProperties)
		{
			// Uses the same UserId condition as GetById but returns every match, so no row shows
			// up as an empty list rather than null.
			return Find (" UserId = " + SculptureHelpers.GetWhereValue(userId.ToString()), attachedProperties);
		}
		#endregion


        #endregion

		///<summary>
        /// Returns the collection that has all the aspnet_Membership.
        ///</summary>
		///<param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual List<aspnet_Membership> Find(string conditionString, params string[] attachedProperties)
        {
			// A null condition is replaced with an empty string before FindIQ receives it.
			if(conditionString == null) conditionString = string.Empty;
			List<aspnet_Membership> tbColl = new List<aspnet_Membership>(base.FindIQ(conditionString, attachedProperties));
            return tbColl;
        }

        /// <summary>
        /// Returns the number of aspnet_Membership found by the given condition.
        /// </summary>
		/// <param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual int FindCount(string conditionString)        
        {
			if(conditionString == null) conditionString = string.Empty;
        	return base.FindCountIQ(conditionString);
        }

        #region Insert methods

		public virtual void Insert(aspnet_Membership aspnet_Membership, params string[] attachedProperties)
		{
			// Marked Added before saving; Update makes the same SaveIQ call, and only this state
			// differs between them.
			aspnet_Membership.EntityState = EntityState.Added;					
			base.SaveIQ(aspnet_Membership, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Insert(List<aspnet_Membership> aspnet_MembershipList, params string[] attachedProperties)
		{
			// Each item is marked before the save; a null list throws in this loop, and an empty
			// list reaches SaveIQ as an empty collection.
			foreach(aspnet_Membership item in aspnet_MembershipList)
			{
		        item.EntityState = EntityState.Added;			
			}
			// The list is wrapped, not copied, in a Collection<T> to match the collection overload
			// of SaveIQ.
			base.SaveIQ(new Collection<aspnet_Membership>(aspnet_MembershipList), TransactionManager.Transaction, attachedProperties);
		}
        #endregion

        #region Update methods

		public virtual void Update(aspnet_Membership aspnet_Membership, params string[] attachedProperties)
		{
			// Marked Modified, the state that separates this path from Insert.
			aspnet_Membership.EntityState = EntityState.Modified;
			base.SaveIQ(aspnet_Membership, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Update(List<aspnet_Membership> aspnet_MembershipList, params string[] attachedProperties)
		{
			foreach (aspnet_Membership item in aspnet_MembershipList)
			{
				item.EntityState = EntityState.Modified;	
			}
			base.SaveIQ(new Collection<aspnet_Membership>(aspnet_MembershipList), TransactionManager.Transaction, attachedProperties);			
		}
        #endregion

        #region Delete methods

		public virtual void Delete(aspnet_Membership aspnet_Membership)
		{
			// Deletes within the shared transaction; the entity's EntityState is left as it was.
			base.DeleteIQ(aspnet_Membership, TransactionManager.Transaction);
		}

		public virtual void Delete(List<aspnet_Membership> aspnet_MembershipCollection)
		{
			base.DeleteIQ(new Collection<aspnet_Membership>(aspnet_MembershipCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ as given; unlike Find and FindCount, a null is not
			// replaced here.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}	
        #endregion

		public virtual void CommitChanges()
		{
			try
			{
				// Commits the transaction that every write above was given; the catch rethrows the
				// same exception to the caller.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
    }
}
