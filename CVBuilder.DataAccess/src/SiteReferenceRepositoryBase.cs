using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    /// <summary>
    /// The base repository for SiteReference entity which contains all the crude basic methods to
    /// manipulate SiteReference data and also containes reusable methods to interact with all entities
    /// </summary>
    /// <remarks>
    /// In this class you can add anything is appropriate for all entities to have
    /// This class will eventually inherit from ISiteReferenceRepository, there for don't implement
    /// your new methods here, if the method is entity specific
    ///
    /// WARNING: Only experienced software developers should implement into this class
    /// Make modifications with extra care
    /// </remarks>
    public abstract class SiteReferenceRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVBuilder.Entities.SiteReference>, ISiteReferenceRepository
	{
		/// <summary>
		/// Takes the shared TransactionManager database and connection, like the other
		/// repositories.
		/// </summary>
		public SiteReferenceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

        /// <summary>
        /// Uses the supplied database and connection, but writes still use
        /// TransactionManager.Transaction.
        /// </summary>
        public SiteReferenceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "CVBuilder.DataAccess")
        {
        }

        /// <summary>
        /// Returns all the available SiteReference
        /// </summary>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.SiteReference> GetAll(params string[] attachedProperties)
        {
            // Copies the result into a new List that the caller owns.
            return new List<CVBuilder.Entities.SiteReference>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Returns the unique SiteReference for the specific databse
        /// </summary>
        /// <param name="siteReferenceId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual CVBuilder.Entities.SiteReference GetById(int siteReferenceId, params string[] attachedProperties)
        {
            // The int id gives condition text with only digits and an optional minus sign.
            List<CVBuilder.Entities.SiteReference> entityList = Find("SiteReferenceId = " + SculptureHelpers.GetWhereValue(siteReferenceId.ToString()), attachedProperties);
            // Returns an entity only for exactly one match; zero or duplicate matches give null.
            if (entityList.Count == 1)
            {
                return entityList[0];
            }
            return null;
        }

        /// <summary>
        /// Returns a collection of SiteReference by Finding on conditionString
        /// The Wherestring has to contain valid sql Where conditions
        /// You can join table to the select by inserting the joined tables in the second argument
        /// </summary>
        /// <param name="conditionString"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.SiteReference> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the library.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<CVBuilder.Entities.SiteReference>(base.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Returns the number of SiteReference that satisfy the conditionString
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is handled the same way as in Find.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return base.FindCountIQ(conditionString);
        }

        /// <summary>
        /// Adds a SiteReference to the repository
        /// </summary>
        /// <param name="siteReference"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(CVBuilder.Entities.SiteReference siteReference, params string[] attachedProperties)
        {
            // The New state makes SaveIQ insert, so it is set before the call.
            siteReference.EntityState = EntityState.New;

			// The write stays pending in the shared transaction until CommitChanges.
			base.SaveIQ(siteReference, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Adds a List of SiteReference to the repository
        /// </summary>
        /// <param name="siteReferenceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(List<CVBuilder.Entities.SiteReference> siteReferenceList, params string[] attachedProperties)
        {
            // Every item is marked New before the single batch save.
            foreach (CVBuilder.Entities.SiteReference item in siteReferenceList)
            {
                item.EntityState = EntityState.New;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.SiteReference>(siteReferenceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a SiteReference to the repository
        /// </summary>
        /// <param name="siteReference"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(CVBuilder.Entities.SiteReference siteReference, params string[] attachedProperties)
        {
            // The Changed state makes SaveIQ update.
            siteReference.EntityState = EntityState.Changed;

			base.SaveIQ(siteReference, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a List of SiteReference to the repository
        /// </summary>
        /// <param name="siteReferenceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(List<CVBuilder.Entities.SiteReference> siteReferenceList, params string[] attachedProperties)
        {
            // Every item is marked Changed before the batch save.
            foreach (CVBuilder.Entities.SiteReference item in siteReferenceList)
            {
                item.EntityState = EntityState.Changed;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.SiteReference>(siteReferenceList), TransactionManager.Transaction, attachedProperties);
        }
		
		/// <summary>
		/// Removes a SiteReference
		/// </summary>
		/// <param name="siteReference"></param>
        public virtual void Delete(CVBuilder.Entities.SiteReference siteReference)
		{
			// The delete joins the shared transaction.
			base.DeleteIQ(siteReference, TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Removes a list of SiteReference
        /// </summary>
        /// <param name="siteReferenceCollection"></param>
        public virtual void Delete(List<CVBuilder.Entities.SiteReference> siteReferenceCollection)
        {
            // The list is wrapped to match the DeleteIQ Collection overload.
            base.DeleteIQ(new Collection<CVBuilder.Entities.SiteReference>(siteReferenceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a list of SiteReference by Conditionstring
        /// </summary>
        /// <param name="conditionString"></param>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed as given, with no null replacement.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Submits all changes made to SiteReference repository
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the shared transaction, including writes made through other repositories.
            try
            {
                // Exceptions from Commit are passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
