using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Repository for dbo.City rows. All writes go into the shared TransactionManager transaction.
	/// </summary>
	public abstract class CityRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<City>, ICityRepository
	{
		
		#region Constructors
		/// <summary>
		/// Shares the TransactionManager database and connection so that this repository takes part
		/// in the common transaction.
		/// </summary>
		public CityRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{	
		}
		/// <summary>
		/// Use this overload to work on a database and connection other than the ones
		/// TransactionManager holds.
		/// </summary>
		public CityRepositoryBase (Database dataBase, DbConnection connection)
			: base(dataBase, connection, "CVBuilder.DataAccess")
		{	
		}
		#endregion
		#region GetAll
		public virtual List<City> GetAll(params String[] attachedProperties)
		{
			return new List<City>(GetAllIQ(attachedProperties));
		}
		#endregion
		#region GetById
		/// <summary>
		/// Loads a record from the dbo.City table using the specified parameters
		/// </summary>
		/// <returns>City entity item</returns>
		public virtual City GetById(int cityId, params String[] attachedProperties)
		{
			// The key value goes through GetWhereValue before it is added to the condition.
			List<City> list = Find("CityId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(cityId.ToString()), attachedProperties);
			// Zero matches or more than one match gives null.
			if (list.Count == 1)
			{
				return list[0];
			}
			return null;
		}
		#endregion
		#region Get By Foreign Keys
		public List<City> GetByCountry(int countryId, params String[] attachedProperties)
		{
			return Find(" CountryId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(countryId.ToString()),attachedProperties);
		}
		
		#endregion
		#region Find

		/// <summary>
		/// Retrieves a list of City entities based on the specified query.
		/// </summary>
		/// <param name="conditionString">A valid Conditional string defining the conditional query to be executed.</param>
		public virtual List<City> Find(string conditionString, params String[] attachedProperties)
		{
			// A null condition becomes an empty string before it is passed to FindIQ.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<City>(FindIQ(conditionString, attachedProperties));			
		}
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return FindCountIQ(conditionString);			
		}
		#endregion
		#region Insert

		/// <summary>
		/// Persists a new City entity into the dbo.City table.
		/// </summary>
		/// <param name="city">City entity</param>
		public virtual void Insert(City city, params String[] attachedProperties)
		{
			// The Added state makes SaveIQ insert the row.
			city.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(city, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of new City entities into the dbo.City table.
		/// </summary>
		/// <param name="cityList">List of City entities</param>
		public virtual void Insert(List<City> cityList, params String[] attachedProperties)
		{
			// Every city is marked Added first, and then the list is saved in a single call.
			foreach(City city in cityList)
			{
				city.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<City>(cityList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Update

		/// <summary>
		/// Persists an existing City entity into the dbo.City table.
		/// </summary>
		/// <param name="city">City entity</param>
		public virtual void Update(City city, params String[] attachedProperties)
		{
			// The Changed state makes SaveIQ write an update.
			city.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(city, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of existing City entities into the dbo.City table.
		/// </summary>
		/// <param name="cityList">List of City entities</param>
		public virtual void Update(List<City> cityList, params String[] attachedProperties)
		{
			foreach(City city in cityList)
			{
				city.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<City>(cityList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Delete

		/// <summary>
		/// Deletes an existing City entity from the dbo.City table.
		/// </summary>
		/// <param name="city">City entity</param>
		public virtual void Delete(City city)
		{
			DeleteIQ(city, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection list of existing City entities from the dbo.City table.
		/// </summary>
		/// <param name="cityCollection">List of City entities</param>
		public virtual void Delete(List<City> cityCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<City>(cityCollection), TransactionManager.Transaction);
		}
		/// <summary>
		/// Deletes rows on the dbo.City table according to the specified criteria.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			// The condition string is passed on unchanged, with no null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		#region CommitChanges
		/// <summary>
		/// Any exception from Commit is passed on to the caller, so a caller can tell that the commit
		/// failed.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion

	} // end class CityRepositoryBase
} // end namespace
