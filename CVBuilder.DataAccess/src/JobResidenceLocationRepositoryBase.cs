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
	/// Repository for dbo.JobResidenceLocation rows. Every write goes through
	/// TransactionManager.Transaction, so all repositories built on it share one transaction until
	/// CommitChanges runs.
	/// </summary>
	public abstract class JobResidenceLocationRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<JobResidenceLocation>, IJobResidenceLocationRepository
	{
		
		#region Constructors
		/// <summary>
		/// Takes the database and connection from TransactionManager, so this repository works on
		/// the same connection as the shared transaction.
		/// </summary>
		public JobResidenceLocationRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{	
		}
		/// <summary>
		/// Use this overload to work on a database and connection other than the ones
		/// TransactionManager holds.
		/// </summary>
		public JobResidenceLocationRepositoryBase (Database dataBase, DbConnection connection)
			: base(dataBase, connection, "CVBuilder.DataAccess")
		{	
		}
		#endregion
		#region GetAll
		/// <summary>
		/// Passing no attached properties loads the rows without any related records.
		/// </summary>
		public virtual List<JobResidenceLocation> GetAll(params String[] attachedProperties)
		{
			return new List<JobResidenceLocation>(GetAllIQ(attachedProperties));
		}
		#endregion
		#region GetById
		/// <summary>
		/// Loads a record from the dbo.JobResidenceLocation table using the specified parameters
		/// </summary>
		/// <returns>JobResidenceLocation entity item</returns>
		public virtual JobResidenceLocation GetById(int countryId, int jobId, params String[] attachedProperties)
		{
			// The key has two parts, so both CountryId and JobId go into the condition. Each value
			// is passed through GetWhereValue before it is added to the condition text.
			List<JobResidenceLocation> list = Find("CountryId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(countryId.ToString()) + " And JobId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(jobId.ToString()), attachedProperties);
			// Zero matches and more than one match both give null, so a null result does not tell
			// which of the two cases happened.
			if (list.Count == 1)
			{
				return list[0];
			}
			return null;
		}
		#endregion
		#region Get By Foreign Keys
		/// <summary>
		/// Gives an empty list, not null, when no row has that country.
		/// </summary>
		public List<JobResidenceLocation> GetByCountry(int countryId, params String[] attachedProperties)
		{
			return Find(" CountryId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(countryId.ToString()),attachedProperties);
		}
		
		public List<JobResidenceLocation> GetByJob(int jobId, params String[] attachedProperties)
		{
			return Find(" JobId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(jobId.ToString()),attachedProperties);
		}
		
		#endregion
		#region Find

		/// <summary>
		/// Retrieves a list of JobResidenceLocation entities based on the specified query.
		/// </summary>
		/// <param name="conditionString">A valid Conditional string defining the conditional query to be executed.</param>
		public virtual List<JobResidenceLocation> Find(string conditionString, params String[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<JobResidenceLocation>(FindIQ(conditionString, attachedProperties));			
		}
		/// <summary>
		/// Gives the count of the rows that match, using the same null-to-empty rule as Find.
		/// </summary>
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
		/// Persists a new JobResidenceLocation entity into the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocation">JobResidenceLocation entity</param>
		public virtual void Insert(JobResidenceLocation jobResidenceLocation, params String[] attachedProperties)
		{
			// The state has to be set to Added before SaveIQ runs, because SaveIQ is told by this
			// state what kind of write to make.
			jobResidenceLocation.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(jobResidenceLocation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of new JobResidenceLocation entities into the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocationList">List of JobResidenceLocation entities</param>
		public virtual void Insert(List<JobResidenceLocation> jobResidenceLocationList, params String[] attachedProperties)
		{
			// Every item is marked Added first, and then the whole list is saved in one call
			// inside the shared transaction.
			foreach(JobResidenceLocation jobResidenceLocation in jobResidenceLocationList)
			{
				jobResidenceLocation.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<JobResidenceLocation>(jobResidenceLocationList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Update

		/// <summary>
		/// Persists an existing JobResidenceLocation entity into the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocation">JobResidenceLocation entity</param>
		public virtual void Update(JobResidenceLocation jobResidenceLocation, params String[] attachedProperties)
		{
			// Marking the entity Changed is what makes SaveIQ write an update and not an insert.
			jobResidenceLocation.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(jobResidenceLocation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of existing JobResidenceLocation entities into the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocationList">List of JobResidenceLocation entities</param>
		public virtual void Update(List<JobResidenceLocation> jobResidenceLocationList, params String[] attachedProperties)
		{
			foreach(JobResidenceLocation jobResidenceLocation in jobResidenceLocationList)
			{
				jobResidenceLocation.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<JobResidenceLocation>(jobResidenceLocationList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Delete

		/// <summary>
		/// Deletes an existing JobResidenceLocation entity from the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocation">JobResidenceLocation entity</param>
		public virtual void Delete(JobResidenceLocation jobResidenceLocation)
		{
			// The delete is done inside the shared transaction, so it only becomes permanent after
			// CommitChanges runs.
			DeleteIQ(jobResidenceLocation, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection list of existing JobResidenceLocation entities from the dbo.JobResidenceLocation table.
		/// </summary>
		/// <param name="jobResidenceLocationCollection">List of JobResidenceLocation entities</param>
		public virtual void Delete(List<JobResidenceLocation> jobResidenceLocationCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<JobResidenceLocation>(jobResidenceLocationCollection), TransactionManager.Transaction);
		}
		/// <summary>
		/// Deletes rows on the dbo.JobResidenceLocation table according to the specified criteria.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			// The condition string is passed on just as it is, with no null check like the one in
			// Find.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		#region CommitChanges
		/// <summary>
		/// Any exception from Commit is passed on to the caller, so a failed commit is not
		/// taken for a saved one.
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

	} // end class JobResidenceLocationRepositoryBase
} // end namespace
