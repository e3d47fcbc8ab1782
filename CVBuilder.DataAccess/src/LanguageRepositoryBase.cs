/*
 * Reads and writes Language rows keyed by the int LanguageId, building condition strings that Find
 * passes to FindIQ. Insert and Update only set EntityState, Added or Changed, before SaveIQ.
 * Delete hands entities or a condition to DeleteIQ. Every write is given
 * TransactionManager.Transaction, which CommitChanges commits.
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
	public abstract class LanguageRepositoryBase : Repository<Language>, ILanguageRepository
	{		
		/// <summary>
		/// The derived parameterless constructor reaches this one, taking the database and
		/// connection from TransactionManager.
		/// </summary>
		public LanguageRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}
		
		public LanguageRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}
		
		#region GetAll method
		
		public virtual List<Language> GetAll(params string[] attachedProperties)
		{
			return new List<Language>(GetAllIQ(attachedProperties));
		}
		
		#endregion
				
		#region Get by PrimaryKey method
		
		public virtual Language GetById(int languageId, params string[] attachedProperties)
		{
			// For languageId 7 the condition reads "LanguageId = " + GetWhereValue("7").
			List<Language> languageList = this.Find("LanguageId = " + SculptureHelpers.GetWhereValue(languageId.ToString()), attachedProperties);
            // Returns the row only if exactly one matches, and null in every other case.
            if (languageList.Count == 1) return languageList[0];
            return null;
		}
		
		#endregion
		
		#region Find methods
		
		public virtual List<Language> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string; the result is copied into a new List.
			if(conditionString == null) conditionString = string.Empty;
			
			return new List<Language>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert methods
		
		public virtual void Insert(Language language, params string[] attachedProperties)
		{
			language.EntityState = EntityState.Added;
			SaveIQ(language, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Insert(List<Language> languageList, params string[] attachedProperties)
		{
			// Every Language gets the Added state before the single SaveIQ call; an empty list
			// reaches SaveIQ as an empty collection.
			foreach(Language language in languageList)
			{
				language.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<Language>(languageList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Update methods
				
		public virtual void Update(Language language, params string[] attachedProperties)
		{
			// Identical to Insert apart from the Changed state passed to SaveIQ.
			language.EntityState = EntityState.Changed;
			SaveIQ(language, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Update(List<Language> languageList, params string[] attachedProperties)
		{
			foreach(Language language in languageList)
			{
				language.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<Language>(languageList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Delete methods
				
		public virtual void Delete(Language language)
		{
			DeleteIQ(language, TransactionManager.Transaction);
		}		
		
		public virtual void Delete(List<Language> languageCollection)
		{
			DeleteIQ(new Collection<Language>(languageCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// No null check here, unlike Find and FindCount.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion
		
		/// <summary>
		/// Exceptions thrown by Commit are passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{   
				// Commits the TransactionManager.Transaction that the writes above were given.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		
	}
}
