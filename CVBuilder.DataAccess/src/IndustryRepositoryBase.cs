/*
 * Maps reads and writes of Industry rows onto the helpers of Repository<Industry>, with IndustryId
 * as the key that GetById matches. Reads go through Find or GetAllIQ and come back as new Lists;
 * writes mark entities Added or Changed before SaveIQ, or pass them to DeleteIQ, all on the shared
 * TransactionManager.Transaction that CommitChanges commits.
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
	public abstract class IndustryRepositoryBase	:	Dawliasoft.Sculpture.DAAB.Repository.Repository<Industry>,	IIndustryRepository
	{
	
		#region Constructors

		public IndustryRepositoryBase()
			:	base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

		/// <summary>
		/// A caller-supplied Database and connection go to the base class, but the write methods
		/// still take their transaction from TransactionManager.
		/// </summary>
		public IndustryRepositoryBase(Database dataBase, DbConnection connection)
			:	base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}

		#endregion		
		
		#region GetAll

		public virtual List<Industry> GetAll(params string[] attachedProperties)
		{
			return new List<Industry>(GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById

		public virtual Industry GetById(int industryId, params string[] attachedProperties)
		{
			// Find does the query; GetById only builds "IndustryId = " plus the GetWhereValue form
			// of the id's text, such as "7" for 7.
			List<Industry> result = Find("IndustryId = " + SculptureHelpers.GetWhereValue(industryId.ToString()), attachedProperties);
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

		public virtual List<Industry> Find(string conditionString, params string[] attachedProperties)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;
			
			return new List<Industry>(FindIQ(conditionString, attachedProperties));		
		}

		public virtual int FindCount(string conditionString)
		{
			//condition cannot be null, change it to empty string to avoid errors
			if (conditionString == null)
				conditionString = string.Empty;

			// With a null condition already turned into an empty string, the count goes to
			// FindCountIQ with the same text Find would use.
			return FindCountIQ(conditionString);
		}
		
		#endregion
		#region Insert

		public virtual void Insert(Industry industry, params string[] attachedProperties)
		{
			industry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(industry, TransactionManager.Transaction, attachedProperties);
		}
			
		public virtual void Insert(List<Industry> industryList, params string[] attachedProperties)
		{
			foreach(Industry aIndustry in industryList)
			{
				aIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			// All items are marked Added first and then saved in one SaveIQ call; a null list
			// throws at the foreach before any save.
			SaveIQ(new Collection<Industry>(industryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(Industry industry, params string[] attachedProperties)
		{
			// Changed, not Added, is what sets an update apart from an insert on the same SaveIQ
			// path.
			industry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;		
			SaveIQ(industry, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Industry> industryList, params string[] attachedProperties)
		{
			foreach(Industry aIndustry in industryList)
			{
				aIndustry.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new Collection<Industry>(industryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion		

		#region Delete
		public virtual void Delete(Industry industry)
		{
			DeleteIQ(industry, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Industry> industryCollection)
		{
			DeleteIQ(new Collection<Industry>(industryCollection), TransactionManager.Transaction);		
		}

		public virtual void Delete(string conditionString)
		{
			// The condition reaches DeleteIQ as given, with no null-to-empty step as in Find.
			DeleteIQ(conditionString,TransactionManager.Transaction);
		}
		#endregion
		
		#region Commit Changes
		public virtual void CommitChanges()
		{
			try
			{
				// Commits the shared TransactionManager transaction that the writes above used, so
				// it must come after them.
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
