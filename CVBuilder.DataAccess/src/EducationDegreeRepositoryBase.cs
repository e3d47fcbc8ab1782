/*
 * Loads and saves EducationDegree rows keyed by a single int, EducationDegreeId, over the generic
 * Repository base. Lookups build a condition string and pass it through Find to FindIQ. Writes
 * mark each entity's EntityState, Added or Changed, and call SaveIQ, while deletes call DeleteIQ.
 * All writes use TransactionManager.Transaction, which CommitChanges commits.
 */
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	public abstract class EducationDegreeRepositoryBase : Repository<EducationDegree>, IEducationDegreeRepository
	{		
		/// <summary>
		/// Reached from the derived parameterless constructor, so that path uses the database and
		/// connection held by TransactionManager.
		/// </summary>
		public EducationDegreeRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}
		
		public EducationDegreeRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}
		
		#region GetAll method
		
		public virtual List<EducationDegree> GetAll(params string[] attachedProperties)
		{
			return new List<EducationDegree>(GetAllIQ(attachedProperties));
		}
		
		#endregion
				
		#region Get by PrimaryKey method
		
		public virtual EducationDegree GetById(int educationDegreeId, params string[] attachedProperties)
		{
			// For educationDegreeId 3 the condition is "EducationDegreeId = " +
			// GetWhereValue("3").
			List<EducationDegree> educationDegreeList = this.Find("EducationDegreeId = " + SculptureHelpers.GetWhereValue(educationDegreeId.ToString()), attachedProperties);
            // A result is returned only when exactly one row matches; otherwise the method gives
            // null.
            if (educationDegreeList.Count == 1) return educationDegreeList[0];
            return null;
		}
		
		#endregion
		
		#region Find methods
		
		public virtual List<EducationDegree> Find(string conditionString, params string[] attachedProperties)
		{
			// Null is turned into an empty string so FindIQ always gets a string; the rows are
			// copied into a fresh List.
			if(conditionString == null) conditionString = string.Empty;
			
			return new List<EducationDegree>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			// Same null handling as Find; the count comes from FindCountIQ without loading
			// entities.
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert methods
		
		public virtual void Insert(EducationDegree educationDegree, params string[] attachedProperties)
		{
			educationDegree.EntityState = EntityState.Added;
			SaveIQ(educationDegree, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Insert(List<EducationDegree> educationDegreeList, params string[] attachedProperties)
		{
			// Marking every item Added before the single SaveIQ call means the whole list is saved
			// in one call with one state.
			foreach(EducationDegree educationDegree in educationDegreeList)
			{
				educationDegree.EntityState = EntityState.Added;
			}
			// The Collection wraps the caller's list rather than copying it.
			SaveIQ(new Collection<EducationDegree>(educationDegreeList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Update methods
				
		public virtual void Update(EducationDegree educationDegree, params string[] attachedProperties)
		{
			// The only difference from Insert is the Changed state that SaveIQ receives.
			educationDegree.EntityState = EntityState.Changed;
			SaveIQ(educationDegree, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Update(List<EducationDegree> educationDegreeList, params string[] attachedProperties)
		{
			foreach(EducationDegree educationDegree in educationDegreeList)
			{
				educationDegree.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<EducationDegree>(educationDegreeList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Delete methods
				
		public virtual void Delete(EducationDegree educationDegree)
		{
			DeleteIQ(educationDegree, TransactionManager.Transaction);
		}		
		
		public virtual void Delete(List<EducationDegree> educationDegreeCollection)
		{
			DeleteIQ(new Collection<EducationDegree>(educationDegreeCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition is not null-checked here, unlike Find and FindCount.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion
		
		/// <summary>
		/// Any commit failure is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{   
				// Commits the transaction that Insert, Update and Delete passed to SaveIQ and
				// DeleteIQ.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		
	}
}
