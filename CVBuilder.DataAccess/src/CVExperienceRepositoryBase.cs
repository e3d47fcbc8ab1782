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
	/// Repository for dbo.CVExperience rows. All writes use TransactionManager.Transaction, which
	/// is shared with the other repositories.
	/// </summary>
	public abstract class CVExperienceRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVExperience>, ICVExperienceRepository
	{
		
		#region Constructors
		/// <summary>
		/// Shares the TransactionManager database and connection so that this repository takes part
		/// in the common transaction.
		/// </summary>
		public CVExperienceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{	
		}
		/// <summary>
		/// Use this overload to work on a database and connection other than the ones
		/// TransactionManager holds.
		/// </summary>
		public CVExperienceRepositoryBase (Database dataBase, DbConnection connection)
			: base(dataBase, connection, "CVBuilder.DataAccess")
		{	
		}
		#endregion
		#region GetAll
		public virtual List<CVExperience> GetAll(params String[] attachedProperties)
		{
			return new List<CVExperience>(GetAllIQ(attachedProperties));
		}
		#endregion
		#region GetById
		/// <summary>
		/// Loads a record from the dbo.CVExperience table using the specified parameters
		/// </summary>
		/// <returns>CVExperience entity item</returns>
		public virtual CVExperience GetById(int experienceId, params String[] attachedProperties)
		{
			// Looks the row up through Find. The key value goes through GetWhereValue before it is
			// added to the condition.
			List<CVExperience> list = Find("ExperienceId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(experienceId.ToString()), attachedProperties);
			// Zero matches or more than one match gives null.
			if (list.Count == 1)
			{
				return list[0];
			}
			return null;
		}
		#endregion
		#region Get By Foreign Keys
		/// <summary>
		/// The city id is nullable. A null value turns into an empty string through ToString before
		/// it reaches GetWhereValue.
		/// </summary>
		public List<CVExperience> GetByCity(int? cityId, params String[] attachedProperties)
		{
			return Find(" CityId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(cityId.ToString()),attachedProperties);
		}
		
		public List<CVExperience> GetByCountry(int countryId, params String[] attachedProperties)
		{
			return Find(" CountryId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(countryId.ToString()),attachedProperties);
		}
		
		public List<CVExperience> GetByCurriculumVitae(int cVId, params String[] attachedProperties)
		{
			return Find(" CVId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(cVId.ToString()),attachedProperties);
		}
		
		public List<CVExperience> GetBySubIndustry(int subIndustryId, params String[] attachedProperties)
		{
			return Find(" SubIndustryId = " + Dawliasoft.Sculpture.DAAB.Repository.SculptureHelpers.GetWhereValue(subIndustryId.ToString()),attachedProperties);
		}
		
		#endregion
		#region Find

		/// <summary>
		/// Retrieves a list of CVExperience entities based on the specified query.
		/// </summary>
		/// <param name="conditionString">A valid Conditional string defining the conditional query to be executed.</param>
		public virtual List<CVExperience> Find(string conditionString, params String[] attachedProperties)
		{
			// A null condition becomes an empty string before it is passed to FindIQ.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<CVExperience>(FindIQ(conditionString, attachedProperties));			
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
		/// Persists a new CVExperience entity into the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperience">CVExperience entity</param>
		public virtual void Insert(CVExperience cVExperience, params String[] attachedProperties)
		{
			// The Added state makes SaveIQ insert the row.
			cVExperience.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(cVExperience, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of new CVExperience entities into the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperienceList">List of CVExperience entities</param>
		public virtual void Insert(List<CVExperience> cVExperienceList, params String[] attachedProperties)
		{
			// Every item is marked Added first, and then the list is saved in a single call.
			foreach(CVExperience cVExperience in cVExperienceList)
			{
				cVExperience.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<CVExperience>(cVExperienceList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Update

		/// <summary>
		/// Persists an existing CVExperience entity into the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperience">CVExperience entity</param>
		public virtual void Update(CVExperience cVExperience, params String[] attachedProperties)
		{
			// The Changed state makes SaveIQ write an update.
			cVExperience.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(cVExperience, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Persists a collection list of existing CVExperience entities into the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperienceList">List of CVExperience entities</param>
		public virtual void Update(List<CVExperience> cVExperienceList, params String[] attachedProperties)
		{
			// Every item is marked Changed first, and then the list is saved in a single call.
			foreach(CVExperience cVExperience in cVExperienceList)
			{
				cVExperience.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<CVExperience>(cVExperienceList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		#region Delete

		/// <summary>
		/// Deletes an existing CVExperience entity from the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperience">CVExperience entity</param>
		public virtual void Delete(CVExperience cVExperience)
		{
			// The delete is done inside the shared transaction and only becomes permanent after a
			// commit.
			DeleteIQ(cVExperience, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection list of existing CVExperience entities from the dbo.CVExperience table.
		/// </summary>
		/// <param name="cVExperienceCollection">List of CVExperience entities</param>
		public virtual void Delete(List<CVExperience> cVExperienceCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<CVExperience>(cVExperienceCollection), TransactionManager.Transaction);
		}
		/// <summary>
		/// Deletes rows on the dbo.CVExperience table according to the specified criteria.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			// The condition string is passed on unchanged, with no null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		#region CommitChanges
		/// <summary>
		/// Any exception from Commit is passed on to the caller, so a failed commit is reported.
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

	} // end class CVExperienceRepositoryBase
} // end namespace
