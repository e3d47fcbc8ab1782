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
    /// The base repository for YearsOfExperience entity which contains all the crude basic methods to
    /// manipulate YearsOfExperience data and also containes reusable methods to interact with all entities
    /// </summary>
    /// <remarks>
    /// In this class you can add anything is appropriate for all entities to have
    /// This class will eventually inherit from IYearsOfExperienceRepository, there for don't implement
    /// your new methods here, if the method is entity specific
    ///
    /// WARNING: Only experienced software developers should implement into this class
    /// Make modifications with extra care
    /// </remarks>
    public abstract class YearsOfExperienceRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVBuilder.Entities.YearsOfExperience>, IYearsOfExperienceRepository
	{
		/// <summary>
		/// Takes the database and connection from the shared TransactionManager, so every
		/// repository built this way works on the same connection.
		/// </summary>
		public YearsOfExperienceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

        /// <summary>
        /// Lets a caller supply its own database and connection; writes still go through
        /// TransactionManager.Transaction, not a transaction tied to this connection.
        /// </summary>
        public YearsOfExperienceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "CVBuilder.DataAccess")
        {
        }

        /// <summary>
        /// Returns all the available YearsOfExperience
        /// </summary>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.YearsOfExperience> GetAll(params string[] attachedProperties)
        {
            // Copies the library result into a new List, so callers can change the returned list
            // without touching the library's collection.
            return new List<CVBuilder.Entities.YearsOfExperience>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Returns the unique YearsOfExperience for the specific databse
        /// </summary>
        /// <param name="yearsOfExperinceId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual CVBuilder.Entities.YearsOfExperience GetById(int yearsOfExperinceId, params string[] attachedProperties)
        {
            // Builds the condition text from the id. Because it is an int, the text holds only
            // digits and an optional minus sign.
            List<CVBuilder.Entities.YearsOfExperience> entityList = Find("YearsOfExperinceId = " + SculptureHelpers.GetWhereValue(yearsOfExperinceId.ToString()), attachedProperties);
            // Returns an entity only when exactly one row matches; both zero matches and duplicate
            // matches give null.
            if (entityList.Count == 1)
            {
                return entityList[0];
            }
            return null;
        }

        /// <summary>
        /// Returns a collection of YearsOfExperience by Finding on conditionString
        /// The Wherestring has to contain valid sql Where conditions
        /// You can join table to the select by inserting the joined tables in the second argument
        /// </summary>
        /// <param name="conditionString"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.YearsOfExperience> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is passed on as an empty string, so the library never receives
            // null.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<CVBuilder.Entities.YearsOfExperience>(base.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Returns the number of YearsOfExperience that satisfy the conditionString
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        public virtual int FindCount(string conditionString)
        {
            // A null condition is treated the same way as in Find, as an empty string.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return base.FindCountIQ(conditionString);
        }

        /// <summary>
        /// Adds a YearsOfExperience to the repository
        /// </summary>
        /// <param name="yearsOfExperience"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(CVBuilder.Entities.YearsOfExperience yearsOfExperience, params string[] attachedProperties)
        {
            // The state must be New before SaveIQ, because the state set here is the only thing
            // that separates Insert from Update.
            yearsOfExperience.EntityState = EntityState.New;

			// Runs inside the shared transaction, so nothing is lasting until CommitChanges runs.
			base.SaveIQ(yearsOfExperience, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Adds a List of YearsOfExperience to the repository
        /// </summary>
        /// <param name="yearsOfExperienceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(List<CVBuilder.Entities.YearsOfExperience> yearsOfExperienceList, params string[] attachedProperties)
        {
            // Every item is marked New before the single SaveIQ call; an empty list still reaches
            // SaveIQ with an empty collection.
            foreach (CVBuilder.Entities.YearsOfExperience item in yearsOfExperienceList)
            {
                item.EntityState = EntityState.New;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.YearsOfExperience>(yearsOfExperienceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a YearsOfExperience to the repository
        /// </summary>
        /// <param name="yearsOfExperience"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(CVBuilder.Entities.YearsOfExperience yearsOfExperience, params string[] attachedProperties)
        {
            // Marking the entity Changed makes the same SaveIQ call do an update instead of an
            // insert.
            yearsOfExperience.EntityState = EntityState.Changed;

			base.SaveIQ(yearsOfExperience, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a List of YearsOfExperience to the repository
        /// </summary>
        /// <param name="yearsOfExperienceList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(List<CVBuilder.Entities.YearsOfExperience> yearsOfExperienceList, params string[] attachedProperties)
        {
            // Every item is marked Changed before the one batch save.
            foreach (CVBuilder.Entities.YearsOfExperience item in yearsOfExperienceList)
            {
                item.EntityState = EntityState.Changed;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.YearsOfExperience>(yearsOfExperienceList), TransactionManager.Transaction, attachedProperties);
        }
		
		/// <summary>
		/// Removes a YearsOfExperience
		/// </summary>
		/// <param name="yearsOfExperience"></param>
        public virtual void Delete(CVBuilder.Entities.YearsOfExperience yearsOfExperience)
		{
			// The delete joins the shared transaction and waits for CommitChanges like the other
			// writes.
			base.DeleteIQ(yearsOfExperience, TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Removes a list of YearsOfExperience
        /// </summary>
        /// <param name="yearsOfExperienceCollection"></param>
        public virtual void Delete(List<CVBuilder.Entities.YearsOfExperience> yearsOfExperienceCollection)
        {
            // The list is wrapped in a Collection because DeleteIQ takes that type.
            base.DeleteIQ(new Collection<CVBuilder.Entities.YearsOfExperience>(yearsOfExperienceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a list of YearsOfExperience by Conditionstring
        /// </summary>
        /// <param name="conditionString"></param>
        public virtual void Delete(string conditionString)
        {
            // The condition string goes to DeleteIQ as given; null is not replaced here as it is
            // in Find.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Submits all changes made to YearsOfExperience repository
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the shared transaction, which holds the pending writes of every repository
            // that uses TransactionManager, not just this one.
            try
            {
                // Any exception from Commit is passed on, so the caller knows the commit did not
                // happen.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
