/*
 * Handles JobIndustry rows keyed by the pair JobId and SubIndustryId, through the helpers
 * inherited from Repository<JobIndustry>. GetById matches both columns, while GetByJob and
 * GetBySubIndustry each match one of them and may return many rows; all three build a condition
 * string and go through Find. Inserts and updates set each entity's EntityState before calling
 * SaveIQ, deletes call DeleteIQ, and all of them use TransactionManager.Transaction, which
 * CommitChanges commits.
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
	public abstract class JobIndustryRepositoryBase	:	Dawliasoft.Sculpture.DAAB.Repository.Repository<JobIndustry>,	IJobIndustryRepository
	{
	
		#region Constructors

		/// <summary>
		/// Both Database and connection come from the static TransactionManager, which is also
		/// where the write methods get their transaction.
		/// </summary>
		public JobIndustryRepositoryBase()
			:	base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

		public JobIndustryRepositoryBase(Database dataBase, DbConnection connection)
			:	base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}

		#endregion		
		
		#region GetAll

		public virtual List<JobIndustry> GetAll(params string[] attachedProperties)
		{
			return new List<JobIndustry>(GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById

		public virtual JobIndustry GetById(int jobId, int subIndustryId, params string[] attachedProperties)
		{
			// Both key parts must match: for jobId 4 and subIndustryId 9 the text is "JobId = ",
			// the GetWhereValue form of "4", " And SubIndustryId = ", then the GetWhereValue form
			// of "9".
			List<JobIndustry> result = Find("JobId = " + SculptureHelpers.GetWhereValue(jobId.ToString()) + " And SubIndustryId = " + SculptureHelpers.GetWhereValue(subIndustryId.ToString()), attachedProperties);
			// Zero matches or more than one both give null, so a non-null result here means
			// exactly one row matched.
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

		public List<JobIndustry> GetByJob(int jobId, params string[] attachedProperties)
		{
			// Matches JobId alone, so it can return several rows for one job; the leading space is
			// part of the string Find receives.
			return Find(" JobId = " + SculptureHelpers.GetWhereValue(jobId.ToString()), attachedProperties);
		}

		#endregion

		#region Loading by parent

		public List<JobIndustry> GetBySubIndustry(int subIndustryId, params string[] attachedProperties)
		{
			// The mirror of GetByJob, matching SubIndustryId alone.
			return Find(" SubIndustryId = " + SculptureHelpers.GetWhereValue(subIndustryId.ToString()), attachedProperties);
		}

		#endregion

		#region Find collection

		public virtual List<JobIndustry> Find(string conditionString, params string[] attachedProperties)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;
			
			return new List<JobIndustry>(FindIQ(conditionString, attachedProperties));		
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

		public virtual void Insert(JobIndustry jobIndustry, params string[] attachedProperties)
		{
			jobIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(jobIndustry, TransactionManager.Transaction, attachedProperties);
		}
			
		public virtual void Insert(List<JobIndustry> jobIndustryList, params string[] attachedProperties)
		{
			foreach(JobIndustry aJobIndustry in jobIndustryList)
			{
				// Items are marked before the single SaveIQ call; an empty list still makes that
				// call.
				aJobIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new Collection<JobIndustry>(jobIndustryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(JobIndustry jobIndustry, params string[] attachedProperties)
		{
			jobIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;		
			SaveIQ(jobIndustry, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<JobIndustry> jobIndustryList, params string[] attachedProperties)
		{
			foreach(JobIndustry aJobIndustry in jobIndustryList)
			{
				aJobIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			// Collection<T> wraps the list, so SaveIQ gets the caller's own entities, each just
			// marked Changed.
			SaveIQ(new Collection<JobIndustry>(jobIndustryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion		

		#region Delete
		public virtual void Delete(JobIndustry jobIndustry)
		{
			DeleteIQ(jobIndustry, TransactionManager.Transaction);
		}

		public virtual void Delete(List<JobIndustry> jobIndustryCollection)
		{
			DeleteIQ(new Collection<JobIndustry>(jobIndustryCollection), TransactionManager.Transaction);		
		}

		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString,TransactionManager.Transaction);
		}
		#endregion
		
		#region Commit Changes
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw keeps the original stack trace of a failed commit.
				throw;
			}
		}
		#endregion
	}
} // End namespace
