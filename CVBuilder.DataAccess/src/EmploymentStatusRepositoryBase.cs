/*
 * Gives lookup, count, insert, update and delete access to EmploymentStatus rows on top of
 * Repository<EmploymentStatus>, keyed by the single column EmploymentStatusId. Each read builds or
 * takes a condition string, sends it to FindIQ, GetAllIQ or FindCountIQ, and returns the result as
 * a List or a number. Each write sets the entity's EntityState where needed, then calls SaveIQ or
 * DeleteIQ with TransactionManager.Transaction, which CommitChanges later commits.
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
	public abstract class EmploymentStatusRepositoryBase	:	Dawliasoft.Sculpture.DAAB.Repository.Repository<EmploymentStatus>,	IEmploymentStatusRepository
	{
	
		#region Constructors

		public EmploymentStatusRepositoryBase()
			:	base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

		public EmploymentStatusRepositoryBase(Database dataBase, DbConnection connection)
			:	base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}

		#endregion		
		
		#region GetAll

		public virtual List<EmploymentStatus> GetAll(params string[] attachedProperties)
		{
			return new List<EmploymentStatus>(GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById

		public virtual EmploymentStatus GetById(int employmentStatusId, params string[] attachedProperties)
		{
			// For employmentStatusId 3 the condition is "EmploymentStatusId = " followed by
			// whatever GetWhereValue returns for the text "3".
			List<EmploymentStatus> result = Find("EmploymentStatusId = " + SculptureHelpers.GetWhereValue(employmentStatusId.ToString()), attachedProperties);
			// A count other than exactly one, whether zero or several, makes this return null.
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

		public virtual List<EmploymentStatus> Find(string conditionString, params string[] attachedProperties)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;
			
			// The base result is copied into a fresh List, so adding or removing items in the
			// returned list leaves the FindIQ result untouched.
			return new List<EmploymentStatus>(FindIQ(conditionString, attachedProperties));		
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

		public virtual void Insert(EmploymentStatus employmentStatus, params string[] attachedProperties)
		{
			// Added is set before SaveIQ runs so the entity reaches the save already marked as
			// new; Update follows the same path with Changed.
			employmentStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(employmentStatus, TransactionManager.Transaction, attachedProperties);
		}
			
		public virtual void Insert(List<EmploymentStatus> employmentStatusList, params string[] attachedProperties)
		{
			foreach(EmploymentStatus aEmploymentStatus in employmentStatusList)
			{
				aEmploymentStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			// Collection<T> wraps the caller's list rather than copying it, so SaveIQ receives the
			// very entities just marked Added.
			SaveIQ(new Collection<EmploymentStatus>(employmentStatusList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(EmploymentStatus employmentStatus, params string[] attachedProperties)
		{
			employmentStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;		
			SaveIQ(employmentStatus, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EmploymentStatus> employmentStatusList, params string[] attachedProperties)
		{
			foreach(EmploymentStatus aEmploymentStatus in employmentStatusList)
			{
				aEmploymentStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new Collection<EmploymentStatus>(employmentStatusList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion		

		#region Delete
		public virtual void Delete(EmploymentStatus employmentStatus)
		{
			// No EntityState is set for deletion; the entity goes to DeleteIQ as the caller left
			// it.
			DeleteIQ(employmentStatus, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EmploymentStatus> employmentStatusCollection)
		{
			DeleteIQ(new Collection<EmploymentStatus>(employmentStatusCollection), TransactionManager.Transaction);		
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
				// The bare throw rethrows the original exception with its stack trace, so a failed
				// commit surfaces to the caller unchanged.
				throw;
			}
		}
		#endregion
	}
} // End namespace
