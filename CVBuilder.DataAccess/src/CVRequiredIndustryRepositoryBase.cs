/*
 * Reads and writes CVRequiredIndustry rows, keyed by the pair CVId and SubIndustryId, on top of
 * the generic Repository base. Every read becomes a condition string that goes through Find to
 * FindIQ. Every write goes through SaveIQ or DeleteIQ with TransactionManager.Transaction, and
 * CommitChanges later commits that same transaction. Insert and Update differ only in the
 * EntityState they set before calling SaveIQ.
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
	public abstract class CVRequiredIndustryRepositoryBase : Repository<CVRequiredIndustry>, ICVRequiredIndustryRepository
	{		
		/// <summary>
		/// The derived class's parameterless constructor lands here, so such a repository works on
		/// TransactionManager's database and connection.
		/// </summary>
		public CVRequiredIndustryRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}
		
		public CVRequiredIndustryRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}
		
		#region GetAll method
		
		public virtual List<CVRequiredIndustry> GetAll(params string[] attachedProperties)
		{
			return new List<CVRequiredIndustry>(GetAllIQ(attachedProperties));
		}
		
		#endregion
				
		#region Get by PrimaryKey method
		
		public virtual CVRequiredIndustry GetById(int cVId, int subIndustryId, params string[] attachedProperties)
		{
			// Both key parts go into one condition; for cVId 5 and subIndustryId 12 it is "CVId =
			// " + GetWhereValue("5") + " And SubIndustryId = " + GetWhereValue("12").
			List<CVRequiredIndustry> cVRequiredIndustryList = this.Find("CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()) + " And SubIndustryId = " + SculptureHelpers.GetWhereValue(subIndustryId.ToString()), attachedProperties);
            // Only a single match is returned; no rows, or two or more, give null, so callers must
            // check for null.
            if (cVRequiredIndustryList.Count == 1) return cVRequiredIndustryList[0];
            return null;
		}
		
		#endregion
		
		#region Get by foreign methods
		
		public List<CVRequiredIndustry> GetByCurriculumVitae(int cVId, params string[] attachedProperties)
		{
			return Find(" CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
		}

		public List<CVRequiredIndustry> GetBySubIndustry(int subIndustryId, params string[] attachedProperties)
		{
			return Find(" SubIndustryId = " + SculptureHelpers.GetWhereValue(subIndustryId.ToString()), attachedProperties);
		}

		#endregion

		#region Find methods
		
		public virtual List<CVRequiredIndustry> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ, and the result is copied
			// into a new List that the caller owns.
			if(conditionString == null) conditionString = string.Empty;
			
			return new List<CVRequiredIndustry>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert methods
		
		public virtual void Insert(CVRequiredIndustry cVRequiredIndustry, params string[] attachedProperties)
		{
			cVRequiredIndustry.EntityState = EntityState.Added;
			SaveIQ(cVRequiredIndustry, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Insert(List<CVRequiredIndustry> cVRequiredIndustryList, params string[] attachedProperties)
		{
			// Each entity is marked Added before the one SaveIQ call over the whole list; an empty
			// list still reaches SaveIQ, as an empty collection, and a null list fails here in the
			// loop.
			foreach(CVRequiredIndustry cVRequiredIndustry in cVRequiredIndustryList)
			{
				cVRequiredIndustry.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<CVRequiredIndustry>(cVRequiredIndustryList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Update methods
				
		/// <summary>
		/// Same path as Insert; only the EntityState.Changed marker passed on to SaveIQ differs.
		/// </summary>
		public virtual void Update(CVRequiredIndustry cVRequiredIndustry, params string[] attachedProperties)
		{
			cVRequiredIndustry.EntityState = EntityState.Changed;
			SaveIQ(cVRequiredIndustry, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Update(List<CVRequiredIndustry> cVRequiredIndustryList, params string[] attachedProperties)
		{
			foreach(CVRequiredIndustry cVRequiredIndustry in cVRequiredIndustryList)
			{
				cVRequiredIndustry.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<CVRequiredIndustry>(cVRequiredIndustryList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Delete methods
				
		public virtual void Delete(CVRequiredIndustry cVRequiredIndustry)
		{
			// Delete leaves EntityState alone; the entity goes straight to DeleteIQ with the
			// current transaction.
			DeleteIQ(cVRequiredIndustry, TransactionManager.Transaction);
		}		
		
		public virtual void Delete(List<CVRequiredIndustry> cVRequiredIndustryCollection)
		{
			DeleteIQ(new Collection<CVRequiredIndustry>(cVRequiredIndustryCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// Unlike Find, a null condition is passed to DeleteIQ unchanged.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion
		
		/// <summary>
		/// Commits the shared transaction. Any exception from Commit is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{   
				// This is the same TransactionManager.Transaction that Insert, Update and Delete
				// hand to SaveIQ and DeleteIQ, so call it after those writes.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		
	}
}
