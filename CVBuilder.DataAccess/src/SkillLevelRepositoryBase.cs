/*
 * Reads and writes SkillLevel rows keyed by the int SkillLevelId, building condition strings that
 * travel through Find to FindIQ. Writes set EntityState to Added or Changed before SaveIQ, or go
 * straight to DeleteIQ. All of them are given TransactionManager.Transaction, and CommitChanges
 * commits that transaction.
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
	public abstract class SkillLevelRepositoryBase : Repository<SkillLevel>, ISkillLevelRepository
	{		
		/// <summary>
		/// Reached through the derived parameterless constructor, so that repository uses
		/// TransactionManager's database and connection.
		/// </summary>
		public SkillLevelRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}
		
		public SkillLevelRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}
		
		#region GetAll method
		
		public virtual List<SkillLevel> GetAll(params string[] attachedProperties)
		{
			return new List<SkillLevel>(GetAllIQ(attachedProperties));
		}
		
		#endregion
				
		#region Get by PrimaryKey method
		
		public virtual SkillLevel GetById(int skillLevelId, params string[] attachedProperties)
		{
			// For skillLevelId 2 the condition is "SkillLevelId = " + GetWhereValue("2").
			List<SkillLevel> skillLevelList = this.Find("SkillLevelId = " + SculptureHelpers.GetWhereValue(skillLevelId.ToString()), attachedProperties);
            // Only a single matching row is returned; no match, or several, gives null.
            if (skillLevelList.Count == 1) return skillLevelList[0];
            return null;
		}
		
		#endregion
		
		#region Find methods
		
		public virtual List<SkillLevel> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string before FindIQ; the result is a new List owned by the
			// caller.
			if(conditionString == null) conditionString = string.Empty;
			
			return new List<SkillLevel>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert methods
		
		public virtual void Insert(SkillLevel skillLevel, params string[] attachedProperties)
		{
			skillLevel.EntityState = EntityState.Added;
			SaveIQ(skillLevel, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Insert(List<SkillLevel> skillLevelList, params string[] attachedProperties)
		{
			// Each SkillLevel is marked Added so the one SaveIQ call over the list uses that state
			// for every item; a null list fails in this loop.
			foreach(SkillLevel skillLevel in skillLevelList)
			{
				skillLevel.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<SkillLevel>(skillLevelList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Update methods
				
		public virtual void Update(SkillLevel skillLevel, params string[] attachedProperties)
		{
			// The Changed state is the only thing that sets Update apart from Insert.
			skillLevel.EntityState = EntityState.Changed;
			SaveIQ(skillLevel, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Update(List<SkillLevel> skillLevelList, params string[] attachedProperties)
		{
			foreach(SkillLevel skillLevel in skillLevelList)
			{
				skillLevel.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<SkillLevel>(skillLevelList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Delete methods
				
		public virtual void Delete(SkillLevel skillLevel)
		{
			DeleteIQ(skillLevel, TransactionManager.Transaction);
		}		
		
		public virtual void Delete(List<SkillLevel> skillLevelCollection)
		{
			DeleteIQ(new Collection<SkillLevel>(skillLevelCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ as given; null is not replaced here.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion
		
		/// <summary>
		/// Exceptions thrown by Commit are passed to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{   
				// Commits the TransactionManager.Transaction that Insert, Update and Delete pass
				// along.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		
	}
}
