/*
 * Reads and writes CVRequiredCountry rows by wrapping the ...IQ helpers inherited from
 * Repository<CVRequiredCountry>. Lookups turn their arguments into a condition string, run it
 * through Find, and copy the results into a new List. Inserts and updates first stamp each entity
 * with EntityState Added or Changed and then pass it to SaveIQ, while deletes go straight to
 * DeleteIQ. Every write is handed the shared TransactionManager.Transaction, and CommitChanges
 * commits that same transaction, so callers write first and commit last.
 */
using System.Collections.ObjectModel; // For Collection
using System.Collections.Generic; // for List
using System.Data;
using System.Data.SqlClient; // See also System.Data.OracleClient if you are using the Oracle database server
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data; // See also Microsoft.Practices.EnterpriseLibrary.Data.Oracle

using Dawliasoft.Sculpture.DAAB.Repository;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess 
{
	public abstract class CVRequiredCountryRepositoryBase	:	Dawliasoft.Sculpture.DAAB.Repository.Repository<CVRequiredCountry>,	ICVRequiredCountryRepository
	{
	
		#region Constructors

		/// <summary>
		/// Takes its Database and connection from the static TransactionManager, the same place the
		/// write methods get their transaction from.
		/// </summary>
		public CVRequiredCountryRepositoryBase()
			:	base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

		public CVRequiredCountryRepositoryBase(Database dataBase, DbConnection connection)
			:	base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}

		#endregion		
		
		#region GetAll

		public virtual List<CVRequiredCountry> GetAll(params string[] attachedProperties)
		{
			return new List<CVRequiredCountry>(GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById

		public virtual CVRequiredCountry GetById(int countryId, int cVId, params string[] attachedProperties)
		{
			// The key has two parts joined by And: for countryId 5 and cVId 12 the condition is
			// "CountryId = ", the GetWhereValue form of "5", " And CVId = ", then the
			// GetWhereValue form of "12".
			List<CVRequiredCountry> result = Find("CountryId = " + SculptureHelpers.GetWhereValue(countryId.ToString()) + " And CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
			// Only an exact single match is returned; no match, or several, gives null, so callers
			// must check for null.
			if (result.Count == 1)
			{
				return result[0];
			}
			else
			{
				return null;
			}
		}

		#endregion

		#region Loading by parent

		public List<CVRequiredCountry> GetByCountry(int countryId, params string[] attachedProperties)
		{
			return Find(" CountryId = " + SculptureHelpers.GetWhereValue(countryId.ToString()), attachedProperties);
		}

		#endregion

		#region Loading by parent

		public List<CVRequiredCountry> GetByCurriculumVitae(int cVId, params string[] attachedProperties)
		{
			return Find(" CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
		}

		#endregion

		#region Find collection

		public virtual List<CVRequiredCountry> Find(string conditionString, params string[] attachedProperties)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;
			
			return new List<CVRequiredCountry>(FindIQ(conditionString, attachedProperties));		
		}

		public virtual int FindCount(string conditionString)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;

			return FindCountIQ(conditionString);
		}
		
		#endregion
		#region Insert

		public virtual void Insert(CVRequiredCountry cVRequiredCountry, params string[] attachedProperties)
		{
			cVRequiredCountry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(cVRequiredCountry, TransactionManager.Transaction, attachedProperties);
		}
			
		public virtual void Insert(List<CVRequiredCountry> cVRequiredCountryList, params string[] attachedProperties)
		{
			// Every item is marked Added before the one SaveIQ call; an empty list still reaches
			// SaveIQ, and a null list throws at the foreach before anything is saved.
			foreach(CVRequiredCountry aCVRequiredCountry in cVRequiredCountryList)
			{
				aCVRequiredCountry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new Collection<CVRequiredCountry>(cVRequiredCountryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(CVRequiredCountry cVRequiredCountry, params string[] attachedProperties)
		{
			cVRequiredCountry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;		
			SaveIQ(cVRequiredCountry, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<CVRequiredCountry> cVRequiredCountryList, params string[] attachedProperties)
		{
			foreach(CVRequiredCountry aCVRequiredCountry in cVRequiredCountryList)
			{
				aCVRequiredCountry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new Collection<CVRequiredCountry>(cVRequiredCountryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion		

		#region Delete
		public virtual void Delete(CVRequiredCountry cVRequiredCountry)
		{
			DeleteIQ(cVRequiredCountry, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CVRequiredCountry> cVRequiredCountryCollection)
		{
			DeleteIQ(new Collection<CVRequiredCountry>(cVRequiredCountryCollection), TransactionManager.Transaction);		
		}

		public virtual void Delete(string conditionString)
		{
			// Unlike Find and FindCount, this passes a null condition to DeleteIQ unchanged.
			DeleteIQ(conditionString,TransactionManager.Transaction);
		}
		#endregion
		
		#region Commit Changes
		public virtual void CommitChanges()
		{
			try
			{
				// Commits the TransactionManager transaction that each Insert, Update and Delete
				// here was given, together with writes from any other repository using it.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
} // End namespace
