namespace CVBuilder.DataAccess
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Dawliasoft.Sculpture.DAAB.Repository;
	using Dawliasoft.Sculpture.DAAB.Entities;

	using CVBuilder.Entities;

    /// <summary>
	/// The base implementation of the <see cref="CoverLetterRepository"/>
	/// </summary>
    public abstract class CoverLetterRepositoryBase : Repository<CoverLetter>, ICoverLetterRepository
	{
        #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CoverLetterRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{ }
		/// <summary>
		/// Lets a caller supply its own database and connection in place of the ones held by
		/// TransactionManager.
		/// </summary>
		public CoverLetterRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "CVBuilder.DataAccess")
		{ }
		#endregion
		
		#region Methods
		#region Get methods
		///<summary>
        /// Returns the collection that has all the CoverLetter.
        ///</summary>
        public virtual List<CoverLetter> GetAll(params string[] attachedProperties)
		{
			// Copies the base result into a new List so callers get the List type the interface
			// returns.
			List<CoverLetter> tbColl = new List<CoverLetter>(base.GetAllIQ(attachedProperties));
			return tbColl;
		}

		#region GetById Depending On Defined Data Unit

		///<summary>
        /// Returns a CoverLetter according to the given primary key values.
        ///</summary>
        public virtual CoverLetter GetById(int coverLetterId, params string[] attachedProperties)
		{
			// Looks up a single cover letter by key. Returns null both when no row matches and
			// when more than one row matches.
			List<CoverLetter> tbColl;
			// The key goes through SculptureHelpers.GetWhereValue before it is joined into the
			// condition text.
			string filter = "CoverLetterId = " + SculptureHelpers.GetWhereValue(coverLetterId.ToString());
			tbColl = Find(filter, attachedProperties);
			// Only an exact single match counts as found. Zero or duplicate rows both fall through
			// to null.
			if(tbColl.Count == 1)
			{
				return tbColl[0];
			}
			return null; 
		}
		#endregion

		#region GetByJobSeeker Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CoverLetter.
		/// </summary>
		public List<CoverLetter> GetByJobSeeker(Guid jobSeekerId, params string[] attachedProperties)
		{
			// The Guid is turned into its text form before GetWhereValue builds the condition. An
			// empty list means the job seeker has no letters.
			return Find (" JobSeekerId = " + SculptureHelpers.GetWhereValue(jobSeekerId.ToString()), attachedProperties);
		}
		#endregion


        #endregion

		///<summary>
        /// Returns the collection that has all the CoverLetter.
        ///</summary>
		///<param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual List<CoverLetter> Find(string conditionString, params string[] attachedProperties)
        {
			// A null condition becomes empty text, so FindIQ never receives null.
			if(conditionString == null) conditionString = string.Empty;
			List<CoverLetter> tbColl = new List<CoverLetter>(base.FindIQ(conditionString, attachedProperties));
            return tbColl;
        }

        /// <summary>
        /// Returns the number of CoverLetter found by the given condition.
        /// </summary>
		/// <param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual int FindCount(string conditionString)        
        {
			// A null condition becomes empty text, the same as in Find, so the count uses the same
			// condition rules as the search.
			if(conditionString == null) conditionString = string.Empty;
        	return base.FindCountIQ(conditionString);
        }

        #region Insert methods

		/// <summary>
		/// Marks the entity as Added before saving, so SaveIQ treats it as an insert on the shared
		/// transaction.
		/// </summary>
		public virtual void Insert(CoverLetter coverLetter, params string[] attachedProperties)
		{
			coverLetter.EntityState = EntityState.Added;					
			base.SaveIQ(coverLetter, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Added first, then the whole list is saved in one SaveIQ call on the
		/// shared transaction.
		/// </summary>
		public virtual void Insert(List<CoverLetter> coverLetterList, params string[] attachedProperties)
		{
			foreach(CoverLetter item in coverLetterList)
			{
		        item.EntityState = EntityState.Added;			
			}
			base.SaveIQ(new Collection<CoverLetter>(coverLetterList), TransactionManager.Transaction, attachedProperties);
		}
        #endregion

        #region Update methods

		/// <summary>
		/// Marks the entity as Modified so SaveIQ writes it as an update rather than an insert.
		/// </summary>
		public virtual void Update(CoverLetter coverLetter, params string[] attachedProperties)
		{
			coverLetter.EntityState = EntityState.Modified;
			base.SaveIQ(coverLetter, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Modified before the single batch save, so the whole list is written
		/// as updates.
		/// </summary>
		public virtual void Update(List<CoverLetter> coverLetterList, params string[] attachedProperties)
		{
			foreach (CoverLetter item in coverLetterList)
			{
				item.EntityState = EntityState.Modified;	
			}
			base.SaveIQ(new Collection<CoverLetter>(coverLetterList), TransactionManager.Transaction, attachedProperties);			
		}
        #endregion

        #region Delete methods

		/// <summary>
		/// Deletes within TransactionManager.Transaction. Nothing is final until the transaction is
		/// committed.
		/// </summary>
		public virtual void Delete(CoverLetter coverLetter)
		{
			base.DeleteIQ(coverLetter, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CoverLetter> coverLetterCollection)
		{
			base.DeleteIQ(new Collection<CoverLetter>(coverLetterCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the rows matched by the condition text, within the shared transaction.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}	
        #endregion

		/// <summary>
		/// Commits the transaction shared by every repository that uses TransactionManager.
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
    }
}
