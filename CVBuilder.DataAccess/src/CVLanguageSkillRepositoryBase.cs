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
	/// Repository for dbo.CVLanguageSkill rows. All writes use TransactionManager.Transaction, so
	/// they only become permanent after a commit.
	/// </summary>
	public abstract class CVLanguageSkillRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVLanguageSkill>, ICVLanguageSkillRepository
	{
		
		#region Constructors
		/// <summary>
		/// Shares the TransactionManager database and connection so that this repository takes part
		/// in the common transaction.
		/// </summary>
		public CVLanguageSkillRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{	
		}
		/// <summary>
		/// Use this overload to work on a database and connection other than the ones
		/// TransactionManager holds.
		/// </summary>
		public CVLanguageSkillRepositoryBase (Database dataBase, DbConnection connection)
			: base(dataBase, connection, "CVBuilder.DataAccess")
		{	
		}
		#endregion
		#region GetAll
		public virtual List<CVLanguageSkill> GetAll(params String[] attachedProperties)
		{
			return new List<CVLanguageSkill>(GetAllIQ(attachedProperties));
		}
		#endregion
		#region GetById
		/// <summary>
		/// Loads a record from the dbo.CVLanguageSkill table using the specified parameters
		/// </summary>
		/// <returns>CVLanguageSkill entity item</returns>
		public virtual CVLanguageSkill GetById(int languageSkillId, params String[] attachedProperties)
		{
			// Looks the row up through Find. The key value goes through GetWhereValue before it is
			// added to the condition.
			List<CVLanguageSkill> list = Find("LanguageSkillId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(languageSkillId.ToString()), attachedProperties);
			// Any result other than exactly one row gives null.
			if (list.Count == 1)
			{
				return list[0];
			}
			return null;
		}
		#endregion
		#region Get By Foreign Keys
		/// <summary>
		/// The parameter is nullable. A null value turns into an empty string through ToString
		/// before it reaches GetWhereValue.
		/// </summary>
		public List<CVLanguageSkill> GetByCurriculumVitae(int? cVId, params String[] attachedProperties)
		{
			return Find(" CVId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(cVId.ToString()),attachedProperties);
		}
		
		public List<CVLanguageSkill> GetByLanguage(int? languageId, params String[] attachedProperties)
		{
			return Find(" LanguageId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(languageId.ToString()),attachedProperties);
		}
		
		public List<CVLanguageSkill> GetBySkillLevel(int? skillLevelId, params String[] attachedProperties)
		{
			return Find(" SkillLevelId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(skillLevelId.ToString()),attachedProperties);
		}
		
		#endregion
		#region Find

		/// <summary>
		/// Retrieves a list of CVLanguageSkill entities based on the specified query.
		/// </summary>
		/// <param name="conditionString">A valid Conditional string defining the conditional query to be executed.</param>
		public virtual List<CVLanguageSkill> Find(string conditionString, params String[] attachedProperties)
		{
			// A null condition becomes an empty string before it is passed to FindIQ.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<CVLanguageSkill>(FindIQ(conditionString, attachedProperties));			
		}
		/// <summary>
		/// Counts the matching rows, using the same null-to-empty rule as Find.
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
		/// Persists a new CVLanguageSkill entity into the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkill">CVLanguageSkill entity</param>
		public virtual void Insert(CVLanguageSkill cVLanguageSkill, params String[] attachedProperties)
		{
			// SaveIQ is told by the Added state to insert the row.
			cVLanguageSkill.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(cVLanguageSkill, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of new CVLanguageSkill entities into the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkillList">List of CVLanguageSkill entities</param>
		public virtual void Insert(List<CVLanguageSkill> cVLanguageSkillList, params String[] attachedProperties)
		{
			// The whole list is marked Added first and then saved in a single call.
			foreach(CVLanguageSkill cVLanguageSkill in cVLanguageSkillList)
			{
				cVLanguageSkill.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<CVLanguageSkill>(cVLanguageSkillList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Update

		/// <summary>
		/// Persists an existing CVLanguageSkill entity into the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkill">CVLanguageSkill entity</param>
		public virtual void Update(CVLanguageSkill cVLanguageSkill, params String[] attachedProperties)
		{
			// The Changed state makes SaveIQ write an update.
			cVLanguageSkill.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(cVLanguageSkill, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of existing CVLanguageSkill entities into the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkillList">List of CVLanguageSkill entities</param>
		public virtual void Update(List<CVLanguageSkill> cVLanguageSkillList, params String[] attachedProperties)
		{
			// The whole list is marked Changed first and then saved in a single call.
			foreach(CVLanguageSkill cVLanguageSkill in cVLanguageSkillList)
			{
				cVLanguageSkill.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<CVLanguageSkill>(cVLanguageSkillList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Delete

		/// <summary>
		/// Deletes an existing CVLanguageSkill entity from the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkill">CVLanguageSkill entity</param>
		public virtual void Delete(CVLanguageSkill cVLanguageSkill)
		{
			// The delete is done inside the shared transaction and only becomes permanent after a
			// commit.
			DeleteIQ(cVLanguageSkill, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection list of existing CVLanguageSkill entities from the dbo.CVLanguageSkill table.
		/// </summary>
		/// <param name="cVLanguageSkillCollection">List of CVLanguageSkill entities</param>
		public virtual void Delete(List<CVLanguageSkill> cVLanguageSkillCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<CVLanguageSkill>(cVLanguageSkillCollection), TransactionManager.Transaction);
		}
		/// <summary>
		/// Deletes rows on the dbo.CVLanguageSkill table according to the specified criteria.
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

	} // end class CVLanguageSkillRepositoryBase
} // end namespace
