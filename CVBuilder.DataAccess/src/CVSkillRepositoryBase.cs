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
	/// The base implementation of the <see cref="CVSkillRepository"/>
	/// </summary>
    public abstract class CVSkillRepositoryBase : Repository<CVSkill>, ICVSkillRepository
	{
        #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CVSkillRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{ }
		/// <summary>
		/// Lets a caller supply its own database and connection in place of the ones held by
		/// TransactionManager.
		/// </summary>
		public CVSkillRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "CVBuilder.DataAccess")
		{ }
		#endregion
		
		#region Methods
		#region Get methods
		///<summary>
        /// Returns the collection that has all the CVSkill.
        ///</summary>
        public virtual List<CVSkill> GetAll(params string[] attachedProperties)
		{
			// Copies the base result into a new List so callers get the List type the interface
			// returns.
			List<CVSkill> tbColl = new List<CVSkill>(base.GetAllIQ(attachedProperties));
			return tbColl;
		}

		#region GetById Depending On Defined Data Unit

		///<summary>
        /// Returns a CVSkill according to the given primary key values.
        ///</summary>
        public virtual CVSkill GetById(int skillId, params string[] attachedProperties)
		{
			// Looks up a single skill by key. Returns null both when no row matches and when more
			// than one row matches.
			List<CVSkill> tbColl;
			// The key goes through SculptureHelpers.GetWhereValue before it is joined into the
			// condition text.
			string filter = "SkillId = " + SculptureHelpers.GetWhereValue(skillId.ToString());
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

		#region GetByCurriculumVitae Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVSkill.
		/// </summary>
		public List<CVSkill> GetByCurriculumVitae(int cVId, params string[] attachedProperties)
		{
			// Returns every skill whose CVId equals the given value. An empty list means no skill
			// belongs to that CV.
			return Find (" CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()) , attachedProperties);
		}

		#endregion

		#region GetBySkillLevel Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVSkill.
		/// </summary>
		public List<CVSkill> GetBySkillLevel(int? skillLevelId, params string[] attachedProperties)
		{
			// Takes a nullable id. The value is passed through ToString and GetWhereValue like the
			// other lookups.
			return Find (" SkillLevelId = " + SculptureHelpers.GetWhereValue(skillLevelId.ToString()), attachedProperties);
		}
		#endregion


        #endregion

		///<summary>
        /// Returns the collection that has all the CVSkill.
        ///</summary>
		///<param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual List<CVSkill> Find(string conditionString, params string[] attachedProperties)
        {
			// A null condition becomes empty text, so FindIQ never receives null.
			if(conditionString == null) conditionString = string.Empty;
			List<CVSkill> tbColl = new List<CVSkill>(base.FindIQ(conditionString, attachedProperties));
            return tbColl;
        }

        /// <summary>
        /// Returns the number of CVSkill found by the given condition.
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
		public virtual void Insert(CVSkill cVSkill, params string[] attachedProperties)
		{
			cVSkill.EntityState = EntityState.Added;					
			base.SaveIQ(cVSkill, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Added first, then the whole list is saved in one SaveIQ call on the
		/// shared transaction.
		/// </summary>
		public virtual void Insert(List<CVSkill> cVSkillList, params string[] attachedProperties)
		{
			foreach(CVSkill item in cVSkillList)
			{
		        item.EntityState = EntityState.Added;			
			}
			base.SaveIQ(new Collection<CVSkill>(cVSkillList), TransactionManager.Transaction, attachedProperties);
		}
        #endregion

        #region Update methods

		/// <summary>
		/// Marks the entity as Modified so SaveIQ writes it as an update rather than an insert.
		/// </summary>
		public virtual void Update(CVSkill cVSkill, params string[] attachedProperties)
		{
			cVSkill.EntityState = EntityState.Modified;
			base.SaveIQ(cVSkill, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Modified before the single batch save, so the whole list is written
		/// as updates.
		/// </summary>
		public virtual void Update(List<CVSkill> cVSkillList, params string[] attachedProperties)
		{
			foreach (CVSkill item in cVSkillList)
			{
				item.EntityState = EntityState.Modified;	
			}
			base.SaveIQ(new Collection<CVSkill>(cVSkillList), TransactionManager.Transaction, attachedProperties);			
		}
        #endregion

        #region Delete methods

		/// <summary>
		/// Deletes within TransactionManager.Transaction. Nothing is final until the transaction is
		/// committed.
		/// </summary>
		public virtual void Delete(CVSkill cVSkill)
		{
			base.DeleteIQ(cVSkill, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CVSkill> cVSkillCollection)
		{
			base.DeleteIQ(new Collection<CVSkill>(cVSkillCollection), TransactionManager.Transaction);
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
