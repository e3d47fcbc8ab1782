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
    /// The base repository for CVReference entity which contains all the crude basic methods to
    /// manipulate CVReference data and also containes reusable methods to interact with all entities
    /// </summary>
    /// <remarks>
    /// In this class you can add anything is appropriate for all entities to have
    /// This class will eventually inherit from ICVReferenceRepository, there for don't implement
    /// your new methods here, if the method is entity specific
    ///
    /// WARNING: Only experienced software developers should implement into this class
    /// Make modifications with extra care
    /// </remarks>
    public abstract class CVReferenceRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVBuilder.Entities.CVReference>, ICVReferenceRepository
	{
		/// <summary>
		/// Takes the database and connection from the shared TransactionManager, so this repository
		/// shares them with the others.
		/// </summary>
		public CVReferenceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

        /// <summary>
        /// Lets a caller supply its own database and connection; writes still use
        /// TransactionManager.Transaction.
        /// </summary>
        public CVReferenceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "CVBuilder.DataAccess")
        {
        }

        /// <summary>
        /// Returns all the available CVReference
        /// </summary>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.CVReference> GetAll(params string[] attachedProperties)
        {
            // Copies the library result into a new List owned by the caller.
            return new List<CVBuilder.Entities.CVReference>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Returns the unique CVReference for the specific databse
        /// </summary>
        /// <param name="referenceId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual CVBuilder.Entities.CVReference GetById(int referenceId, params string[] attachedProperties)
        {
            // The id is an int, so the condition text holds only digits and an optional minus
            // sign.
            List<CVBuilder.Entities.CVReference> entityList = Find("ReferenceId = " + SculptureHelpers.GetWhereValue(referenceId.ToString()), attachedProperties);
            // Returns an entity only for exactly one match; zero or duplicate matches give null.
            if (entityList.Count == 1)
            {
                return entityList[0];
            }
            return null;
        }

        /// <summary>
        /// Returns all CVReference's matching the provided CVId
        /// </summary>
        /// <param name="cVId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CVReference> GetByCurriculumVitae(int cVId, params string[] attachedProperties)
        {
            // Goes through this.Find, so an override of Find in a subclass also changes this
            // lookup. The method is not virtual, so it cannot be overridden itself.
            return this.Find(" CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns a collection of CVReference by Finding on conditionString
        /// The Wherestring has to contain valid sql Where conditions
        /// You can join table to the select by inserting the joined tables in the second argument
        /// </summary>
        /// <param name="conditionString"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.CVReference> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the library.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<CVBuilder.Entities.CVReference>(base.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Returns the number of CVReference that satisfy the conditionString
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
        /// Adds a CVReference to the repository
        /// </summary>
        /// <param name="cVReference"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(CVBuilder.Entities.CVReference cVReference, params string[] attachedProperties)
        {
            // The New state is what makes SaveIQ insert rather than update, so it must be set
            // first.
            cVReference.EntityState = EntityState.New;

			// The write is pending in the shared transaction until CommitChanges runs.
			base.SaveIQ(cVReference, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Adds a List of CVReference to the repository
        /// </summary>
        /// <param name="cVReferenceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(List<CVBuilder.Entities.CVReference> cVReferenceList, params string[] attachedProperties)
        {
            // Every item is marked New before the single batch save.
            foreach (CVBuilder.Entities.CVReference item in cVReferenceList)
            {
                item.EntityState = EntityState.New;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.CVReference>(cVReferenceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a CVReference to the repository
        /// </summary>
        /// <param name="cVReference"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(CVBuilder.Entities.CVReference cVReference, params string[] attachedProperties)
        {
            // The Changed state makes SaveIQ update instead of insert.
            cVReference.EntityState = EntityState.Changed;

			base.SaveIQ(cVReference, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a List of CVReference to the repository
        /// </summary>
        /// <param name="cVReferenceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(List<CVBuilder.Entities.CVReference> cVReferenceList, params string[] attachedProperties)
        {
            // Every item is marked Changed before the batch save.
            foreach (CVBuilder.Entities.CVReference item in cVReferenceList)
            {
                item.EntityState = EntityState.Changed;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.CVReference>(cVReferenceList), TransactionManager.Transaction, attachedProperties);
        }
		
		/// <summary>
		/// Removes a CVReference
		/// </summary>
		/// <param name="cVReference"></param>
        public virtual void Delete(CVBuilder.Entities.CVReference cVReference)
		{
			// The delete joins the shared transaction.
			base.DeleteIQ(cVReference, TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Removes a list of CVReference
        /// </summary>
        /// <param name="cVReferenceCollection"></param>
        public virtual void Delete(List<CVBuilder.Entities.CVReference> cVReferenceCollection)
        {
            // The list is wrapped in a Collection to match the DeleteIQ overload.
            base.DeleteIQ(new Collection<CVBuilder.Entities.CVReference>(cVReferenceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a list of CVReference by Conditionstring
        /// </summary>
        /// <param name="conditionString"></param>
        public virtual void Delete(string conditionString)
        {
            // The condition goes to DeleteIQ as given, with no null replacement.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Submits all changes made to CVReference repository
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the shared transaction, which holds pending writes from every repository
            // using it.
            try
            {
                // Exceptions from Commit are passed on to the caller, so a failed commit is
                // reported.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
