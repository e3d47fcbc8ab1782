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
	/// The base implementation of the <see cref="CVEducationRepository"/>
	/// </summary>
    public abstract class CVEducationRepositoryBase : Repository<CVEducation>, ICVEducationRepository
	{
        #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CVEducationRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{ }
		/// <summary>
		/// Lets a caller supply its own database and connection in place of the ones held by
		/// TransactionManager.
		/// </summary>
		public CVEducationRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "CVBuilder.DataAccess")
		{ }
		#endregion
		
		#region Methods
		#region Get methods
		///<summary>
        /// Returns the collection that has all the CVEducation.
        ///</summary>
        public virtual List<CVEducation> GetAll(params string[] attachedProperties)
		{
			// Copies the base result into a new List so callers get the List type the interface
			// returns.
			List<CVEducation> tbColl = new List<CVEducation>(base.GetAllIQ(attachedProperties));
			return tbColl;
		}

		#region GetById Depending On Defined Data Unit

		///<summary>
        /// Returns a CVEducation according to the given primary key values.
        ///</summary>
        public virtual CVEducation GetById(int educationId, params string[] attachedProperties)
		{
			// Looks up a single education record by key. Returns null both when no row matches and
			// when more than one row matches.
			List<CVEducation> tbColl;
			// The key goes through SculptureHelpers.GetWhereValue before it is joined into the
			// condition text.
			string filter = "EducationId = " + SculptureHelpers.GetWhereValue(educationId.ToString());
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

		#region GetByCity Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVEducation.
		/// </summary>
		public List<CVEducation> GetByCity(int? cityId, params string[] attachedProperties)
		{
			// Takes a nullable city id. The value is passed through ToString and GetWhereValue
			// like the other lookups.
			return Find (" CityId = " + SculptureHelpers.GetWhereValue(cityId.ToString()), attachedProperties);
		}

		#endregion

		#region GetByCountry Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVEducation.
		/// </summary>
		public List<CVEducation> GetByCountry(int countryId, params string[] attachedProperties)
		{
			// Returns every education record for the country. An empty list means none match.
			return Find (" CountryId = " + SculptureHelpers.GetWhereValue(countryId.ToString()) , attachedProperties);
		}

		#endregion

		#region GetByCurriculumVitae Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVEducation.
		/// </summary>
		public List<CVEducation> GetByCurriculumVitae(int? cVId, params string[] attachedProperties)
		{
			// Takes a nullable CV id. The value is passed through ToString and GetWhereValue like
			// the other lookups.
			return Find (" CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
		}

		#endregion

		#region GetByEducationDegree Depending On Defined Data Unit
		
		/// <summary>
		/// Returns the collection that has all the CVEducation.
		/// </summary>
		public List<CVEducation> GetByEducationDegree(int educationDegreeId, params string[] attachedProperties)
		{
			// Returns every education record with the given degree id. An empty list means none
			// match.
			return Find (" EducationDegreeId = " + SculptureHelpers.GetWhereValue(educationDegreeId.ToString()) , attachedProperties);
		}
		#endregion


        #endregion

		///<summary>
        /// Returns the collection that has all the CVEducation.
        ///</summary>
		///<param Name="string conditionString">conditionString is command like WHERE Supplier='United Kingdom' ORDER BY Supplier</param>
        public virtual List<CVEducation> Find(string conditionString, params string[] attachedProperties)
        {
			// A null condition becomes empty text, so FindIQ never receives null.
			if(conditionString == null) conditionString = string.Empty;
			List<CVEducation> tbColl = new List<CVEducation>(base.FindIQ(conditionString, attachedProperties));
            return tbColl;
        }

        /// <summary>
        /// Returns the number of CVEducation found by the given condition.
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
		public virtual void Insert(CVEducation cVEducation, params string[] attachedProperties)
		{
			cVEducation.EntityState = EntityState.Added;					
			base.SaveIQ(cVEducation, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Added first, then the whole list is saved in one SaveIQ call on the
		/// shared transaction.
		/// </summary>
		public virtual void Insert(List<CVEducation> cVEducationList, params string[] attachedProperties)
		{
			foreach(CVEducation item in cVEducationList)
			{
		        item.EntityState = EntityState.Added;			
			}
			base.SaveIQ(new Collection<CVEducation>(cVEducationList), TransactionManager.Transaction, attachedProperties);
		}
        #endregion

        #region Update methods

		/// <summary>
		/// Marks the entity as Modified so SaveIQ writes it as an update rather than an insert.
		/// </summary>
		public virtual void Update(CVEducation cVEducation, params string[] attachedProperties)
		{
			cVEducation.EntityState = EntityState.Modified;
			base.SaveIQ(cVEducation, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Every item is marked Modified before the single batch save, so the whole list is written
		/// as updates.
		/// </summary>
		public virtual void Update(List<CVEducation> cVEducationList, params string[] attachedProperties)
		{
			foreach (CVEducation item in cVEducationList)
			{
				item.EntityState = EntityState.Modified;	
			}
			base.SaveIQ(new Collection<CVEducation>(cVEducationList), TransactionManager.Transaction, attachedProperties);			
		}
        #endregion

        #region Delete methods

		/// <summary>
		/// Deletes within TransactionManager.Transaction. Nothing is final until the transaction is
		/// committed.
		/// </summary>
		public virtual void Delete(CVEducation cVEducation)
		{
			base.DeleteIQ(cVEducation, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CVEducation> cVEducationCollection)
		{
			base.DeleteIQ(new Collection<CVEducation>(cVEducationCollection), TransactionManager.Transaction);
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
