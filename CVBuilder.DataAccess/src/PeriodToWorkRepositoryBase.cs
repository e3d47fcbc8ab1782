/*
 * Reads and writes PeriodToWork rows by handing the work to the generic Repository base and its
 * *IQ methods. Reads go through Find, which GetById narrows to a single row. Writes set each
 * entity's EntityState and pass TransactionManager.Transaction to SaveIQ or DeleteIQ.
 * CommitChanges commits that same shared transaction, so a caller makes its inserts, updates and
 * deletes first and commits last. The parameterless constructor takes its database and connection
 * from TransactionManager, while the other overload accepts them from the caller.
 */
namespace CVBuilder.DataAccess
{
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Dawliasoft.Sculpture.DAAB.Repository;
	using Dawliasoft.Sculpture.DAAB.Entities;

	using CVBuilder.Entities;

    /// <summary>
	/// The base implementation of the <see cref="PeriodToWorkRepository"/>
	/// </summary>
    public abstract class PeriodToWorkRepositoryBase : Repository<PeriodToWork>, IPeriodToWorkRepository
	{
        #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public PeriodToWorkRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{ }
		/// <summary>
		/// Lets a caller supply the database and connection instead of the ones TransactionManager
		/// holds; the name passed to the base is the same in both constructors.
		/// </summary>
		public PeriodToWorkRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "CVBuilder.DataAccess")
		{ }
		#endregion
		
		#region Methods
		#region Get methods
		///<summary>
        /// Returns the collection that has all the PeriodToWork.
        ///</summary>
        public virtual List<PeriodToWork> GetAll(params string[] attachedProperties)
		{
			// The rows from GetAllIQ are copied into a new List, so callers get a list they can
			// change.
			List<PeriodToWork> tbColl = new List<PeriodToWork>(base.GetAllIQ(attachedProperties));
			return tbColl;
		}

		#region GetById Depending On Defined Data Unit

		///<summary>
        /// Returns a PeriodToWork according to the given primary key values.
        ///</summary>
        public virtual PeriodToWork GetById(int periodToWorkId, params string[] attachedProperties)
		{
			List<PeriodToWork> tbColl;
			// The id is turned into text and passed through SculptureHelpers.GetWhereValue before
			// it is appended after the column name, giving a condition of the kind Find takes.
			string filter = "PeriodToWorkId = " + SculptureHelpers.GetWhereValue(periodToWorkId.ToString());
			tbColl = Find(filter, attachedProperties);
			// Only an exact single match is returned; zero rows, or more than one, give null, so
			// callers must check for null.
			if(tbColl.Count == 1)
			{
				return tbColl[0];
			}
			return null; 
		}
		#endregion

        #endregion

		///<summary>
        /// Returns the collection that has all the PeriodToWork.
        ///</summary>
		///<param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual List<PeriodToWork> Find(string conditionString, params string[] attachedProperties)
        {
			// A null condition becomes an empty string before FindIQ sees it.
			if(conditionString == null) conditionString = string.Empty;
			List<PeriodToWork> tbColl = new List<PeriodToWork>(base.FindIQ(conditionString, attachedProperties));
            return tbColl;
        }

        /// <summary>
        /// Returns the number of PeriodToWork found by the given condition.
        /// </summary>
		/// <param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual int FindCount(string conditionString)        
        {
			if(conditionString == null) conditionString = string.Empty;
        	return base.FindCountIQ(conditionString);
        }

        #region Insert methods

		public virtual void Insert(PeriodToWork periodToWork, params string[] attachedProperties)
		{
			// Insert and Update pass the entity to the same SaveIQ call, so the EntityState set
			// just before it is the only thing that tells them apart.
			periodToWork.EntityState = EntityState.Added;					
			base.SaveIQ(periodToWork, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Insert(List<PeriodToWork> periodToWorkList, params string[] attachedProperties)
		{
			// Every item is marked before any is saved; a null list throws here, and an empty list
			// reaches SaveIQ as an empty collection.
			foreach(PeriodToWork item in periodToWorkList)
			{
		        item.EntityState = EntityState.Added;			
			}
			// Collection<T> wraps the given list rather than copying it.
			base.SaveIQ(new Collection<PeriodToWork>(periodToWorkList), TransactionManager.Transaction, attachedProperties);
		}
        #endregion

        #region Update methods

		public virtual void Update(PeriodToWork periodToWork, params string[] attachedProperties)
		{
			periodToWork.EntityState = EntityState.Modified;
			base.SaveIQ(periodToWork, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Update(List<PeriodToWork> periodToWorkList, params string[] attachedProperties)
		{
			foreach (PeriodToWork item in periodToWorkList)
			{
				item.EntityState = EntityState.Modified;	
			}
			base.SaveIQ(new Collection<PeriodToWork>(periodToWorkList), TransactionManager.Transaction, attachedProperties);			
		}
        #endregion

        #region Delete methods

		public virtual void Delete(PeriodToWork periodToWork)
		{
			base.DeleteIQ(periodToWork, TransactionManager.Transaction);
		}

		public virtual void Delete(List<PeriodToWork> periodToWorkCollection)
		{
			base.DeleteIQ(new Collection<PeriodToWork>(periodToWorkCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// The condition goes to DeleteIQ as given; unlike Find, a null is not replaced with an
		/// empty string.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}	
        #endregion

		public virtual void CommitChanges()
		{
			try
			{
				// Commits the transaction that the write methods above passed to the base, so this
				// call belongs after them; the catch rethrows the original exception unchanged.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
    }
}
