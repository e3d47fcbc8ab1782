/*
 * Provides create, read, update and delete over VisaStatus rows, keyed by VisaStatusId, by
 * forwarding to the ...IQ helpers of Repository<VisaStatus>. Reads build or accept a condition,
 * replace a null condition with an empty string, and return new Lists; writes set EntityState
 * where needed and pass TransactionManager.Transaction to SaveIQ or DeleteIQ, leaving the commit
 * to CommitChanges.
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
	public abstract class VisaStatusRepositoryBase	:	Dawliasoft.Sculpture.DAAB.Repository.Repository<VisaStatus>,	IVisaStatusRepository
	{
	
		#region Constructors

		/// <summary>
		/// Repositories made with this constructor use the Database and connection held by
		/// TransactionManager, along with its transaction for writes.
		/// </summary>
		public VisaStatusRepositoryBase()
			:	base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

		public VisaStatusRepositoryBase(Database dataBase, DbConnection connection)
			:	base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}

		#endregion		
		
		#region GetAll

		public virtual List<VisaStatus> GetAll(params string[] attachedProperties)
		{
			return new List<VisaStatus>(GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById

		public virtual VisaStatus GetById(int visaStatusId, params string[] attachedProperties)
		{
			// For visaStatusId 2 the condition is "VisaStatusId = " followed by the GetWhereValue
			// form of "2", run through Find below.
			List<VisaStatus> result = Find("VisaStatusId = " + SculptureHelpers.GetWhereValue(visaStatusId.ToString()), attachedProperties);
			// Returns the entity only on exactly one match; otherwise null.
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

		#region Find collection

		public virtual List<VisaStatus> Find(string conditionString, params string[] attachedProperties)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;
			
			// A null condition has already become an empty string here, so FindIQ never gets null
			// from this method.
			return new List<VisaStatus>(FindIQ(conditionString, attachedProperties));		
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

		public virtual void Insert(VisaStatus visaStatus, params string[] attachedProperties)
		{
			visaStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(visaStatus, TransactionManager.Transaction, attachedProperties);
		}
			
		public virtual void Insert(List<VisaStatus> visaStatusList, params string[] attachedProperties)
		{
			foreach(VisaStatus aVisaStatus in visaStatusList)
			{
				aVisaStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			// Every item is marked Added before one SaveIQ call saves the wrapped list; a null
			// list fails at the foreach before saving.
			SaveIQ(new Collection<VisaStatus>(visaStatusList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(VisaStatus visaStatus, params string[] attachedProperties)
		{
			visaStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;		
			SaveIQ(visaStatus, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<VisaStatus> visaStatusList, params string[] attachedProperties)
		{
			foreach(VisaStatus aVisaStatus in visaStatusList)
			{
				aVisaStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new Collection<VisaStatus>(visaStatusList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion		

		#region Delete
		public virtual void Delete(VisaStatus visaStatus)
		{
			DeleteIQ(visaStatus, TransactionManager.Transaction);
		}

		public virtual void Delete(List<VisaStatus> visaStatusCollection)
		{
			DeleteIQ(new Collection<VisaStatus>(visaStatusCollection), TransactionManager.Transaction);		
		}

		public virtual void Delete(string conditionString)
		{
			// Passes the condition to DeleteIQ as given, without the null check that Find applies.
			DeleteIQ(conditionString,TransactionManager.Transaction);
		}
		#endregion
		
		#region Commit Changes
		public virtual void CommitChanges()
		{
			try
			{
				// Commit belongs after the Insert, Update and Delete calls, since it commits the
				// shared transaction those calls were given.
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
