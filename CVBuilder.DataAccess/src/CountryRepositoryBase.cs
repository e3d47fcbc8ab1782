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
    /// The base repository for Country entity which contains all the crude basic methods to
    /// manipulate Country data and also containes reusable methods to interact with all entities
    /// </summary>
    /// <remarks>
    /// In this class you can add anything is appropriate for all entities to have
    /// This class will eventually inherit from ICountryRepository, there for don't implement
    /// your new methods here, if the method is entity specific
    ///
    /// WARNING: Only experienced software developers should implement into this class
    /// Make modifications with extra care
    /// </remarks>
    public abstract class CountryRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVBuilder.Entities.Country>, ICountryRepository
	{
		/// <summary>
		/// Takes the shared TransactionManager database and connection.
		/// </summary>
		public CountryRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

        /// <summary>
        /// Uses the supplied database and connection, but writes still go through
        /// TransactionManager.Transaction.
        /// </summary>
        public CountryRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "CVBuilder.DataAccess")
        {
        }

        /// <summary>
        /// Returns all the available Country
        /// </summary>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.Country> GetAll(params string[] attachedProperties)
        {
            // Copies the result into a new List owned by the caller.
            return new List<CVBuilder.Entities.Country>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Returns the unique Country for the specific databse
        /// </summary>
        /// <param name="countryId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual CVBuilder.Entities.Country GetById(int countryId, params string[] attachedProperties)
        {
            // The int id gives condition text with only digits and an optional minus sign.
            List<CVBuilder.Entities.Country> entityList = Find("CountryId = " + SculptureHelpers.GetWhereValue(countryId.ToString()), attachedProperties);
            // Returns an entity only for exactly one match; zero or duplicate matches give null.
            if (entityList.Count == 1)
            {
                return entityList[0];
            }
            return null;
        }

        /// <summary>
        /// Returns a collection of Country by Finding on conditionString
        /// The Wherestring has to contain valid sql Where conditions
        /// You can join table to the select by inserting the joined tables in the second argument
        /// </summary>
        /// <param name="conditionString"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.Country> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<CVBuilder.Entities.Country>(base.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Returns the number of Country that satisfy the conditionString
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
        /// Adds a Country to the repository
        /// </summary>
        /// <param name="country"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(CVBuilder.Entities.Country country, params string[] attachedProperties)
        {
            // The New state selects insert in SaveIQ, so it must be set before the call.
            country.EntityState = EntityState.New;

			// The write is pending until CommitChanges.
			base.SaveIQ(country, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Adds a List of Country to the repository
        /// </summary>
        /// <param name="countryList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(List<CVBuilder.Entities.Country> countryList, params string[] attachedProperties)
        {
            // Every item is marked New before the one batch save.
            foreach (CVBuilder.Entities.Country item in countryList)
            {
                item.EntityState = EntityState.New;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.Country>(countryList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a Country to the repository
        /// </summary>
        /// <param name="country"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(CVBuilder.Entities.Country country, params string[] attachedProperties)
        {
            // The Changed state selects update in SaveIQ.
            country.EntityState = EntityState.Changed;

			base.SaveIQ(country, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a List of Country to the repository
        /// </summary>
        /// <param name="countryList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(List<CVBuilder.Entities.Country> countryList, params string[] attachedProperties)
        {
            // Every item is marked Changed before the batch save.
            foreach (CVBuilder.Entities.Country item in countryList)
            {
                item.EntityState = EntityState.Changed;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.Country>(countryList), TransactionManager.Transaction, attachedProperties);
        }
		
		/// <summary>
		/// Removes a Country
		/// </summary>
		/// <param name="country"></param>
        public virtual void Delete(CVBuilder.Entities.Country country)
		{
			// The delete joins the shared transaction.
			base.DeleteIQ(country, TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Removes a list of Country
        /// </summary>
        /// <param name="countryCollection"></param>
        public virtual void Delete(List<CVBuilder.Entities.Country> countryCollection)
        {
            // The list is wrapped to match the DeleteIQ Collection overload.
            base.DeleteIQ(new Collection<CVBuilder.Entities.Country>(countryCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a list of Country by Conditionstring
        /// </summary>
        /// <param name="conditionString"></param>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed as given, with no null replacement.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Submits all changes made to Country repository
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the shared transaction for every repository that uses it.
            try
            {
                // Exceptions from Commit are passed on, so the caller can tell whether the
                // commit worked.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
