using CVBuilder.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Base class for JobRepository.
	/// </summary>
	public abstract class JobRepositoryBase : Repository<CVBuilder.Entities.Job>, IJobRepository
	{
		
		/// <summary>
		/// Constructor with no input parameter.
		/// </summary>
		public JobRepositoryBase()
		    :base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
			
		}
		
		/// <summary>
		/// Constructor with two input parameters.
		/// </summary>
		/// <param name="dataBase">Represents the Database type of command</param>
		/// <param name="connection">Represents DbConnection type of command</param>
		public JobRepositoryBase(Database dataBase, DbConnection connection)
		    :base(dataBase, connection, "CVBuilder.DataAccess")
		{
			
		}
		
		#region Get methods
        
		/// <summary>
		/// Returns all existing <see cref="CVBuilder.Entities.Job"/> entities.
		/// </summary>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public virtual List<CVBuilder.Entities.Job> GetAll(params string[] attachedProperties) 
		{
		    // The result is copied into a new List, so callers can change the returned list
		    // without affecting the collection that GetAllIQ returned.
		    return new List<CVBuilder.Entities.Job>(base.GetAllIQ(attachedProperties));	
		}

		/// <summary>
		/// Gets a filled <see cref="CVBuilder.Entities.Job"/> object by <see cref="CVBuilder.Entities.Job"/> primary key(s).
		/// </summary>
		/// <remarks>
		/// returns an entity object that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		/// <param name="jobId">jobId of the type Int32.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>Returns the matching entity, or null if there is no single match</returns>
		public virtual CVBuilder.Entities.Job GetById(int jobId, params string[] attachedProperties) 
		{
			// The key goes through SculptureHelpers.GetWhereValue before it is appended after
			// "JobId = ", so the key is formatted the same way as in every other lookup in this
			// class.
			List<CVBuilder.Entities.Job> results = Find("JobId = " + SculptureHelpers.GetWhereValue(jobId.ToString()), attachedProperties);
			// Null is returned both when no row matches and when more than one row matches, so
			// callers cannot tell those two cases apart.
			if (results.Count == 1)
				return results[0];
			else
				return null;
		}
		
		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property CareerLevelId.
		/// </summary>
		/// <param name="careerLevelId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByCareerLevel(int careerLevelId, params string[] attachedProperties) 
		{
			// The leading space and the "CareerLevelId = " text form the whole condition passed to
			// Find. Any extra filter has to be joined onto this string.
			return Find(" CareerLevelId = " + SculptureHelpers.GetWhereValue(careerLevelId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property JobCityId.
		/// </summary>
		/// <param name="jobCityId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByCity(int? jobCityId, params string[] attachedProperties) 
		{
			// jobCityId is nullable. ToString() on an int? with no value gives an empty string, so
			// the text handed to GetWhereValue depends on whether a value is set.
			return Find(" JobCityId = " + SculptureHelpers.GetWhereValue(jobCityId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property JobCountryId.
		/// </summary>
		/// <param name="jobCountryId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByCountry(int jobCountryId, params string[] attachedProperties) 
		{
			return Find(" JobCountryId = " + SculptureHelpers.GetWhereValue(jobCountryId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property EducationDegreeId.
		/// </summary>
		/// <param name="educationDegreeId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByEducationDegree(int? educationDegreeId, params string[] attachedProperties) 
		{
			// Like GetByCity, this nullable key is turned into text with ToString() before it is
			// used in the condition.
			return Find(" EducationDegreeId = " + SculptureHelpers.GetWhereValue(educationDegreeId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property YearsOfExperienceId.
		/// </summary>
		/// <param name="yearsOfExperienceId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByYearsOfExperience(int? yearsOfExperienceId, params string[] attachedProperties) 
		{
			// Like GetByCity, this nullable key is turned into text with ToString() before it is
			// used in the condition.
			return Find(" YearsOfExperienceId = " + SculptureHelpers.GetWhereValue(yearsOfExperienceId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query by property EmploymentStatusId.
		/// </summary>
		/// <param name="employmentStatusId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public List<CVBuilder.Entities.Job> GetByEmploymentStatus(int? employmentStatusId, params string[] attachedProperties) 
		{
			// Like GetByCity, this nullable key is turned into text with ToString() before it is
			// used in the condition.
			return Find(" EmploymentStatusId = " + SculptureHelpers.GetWhereValue(employmentStatusId.ToString()), attachedProperties);
		}		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.Job"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.Job"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.Job"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
        public virtual List<CVBuilder.Entities.Job> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if(conditionString == null) conditionString = string.Empty;
		    return new List<CVBuilder.Entities.Job>(base.FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Returns count of  <see cref="CVBuilder.Entities.Job"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <returns>count</returns>
		public virtual int FindCount(string conditionString)
		{
			// This applies the same null-to-empty rule as Find, so the count and the list are
			// built from the same condition text.
			if(conditionString == null) conditionString = string.Empty;
			return base.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods
		
		
		/// <summary>
		/// Inserts a <see cref="CVBuilder.Entities.Job"/> object into database.
		/// </summary>
		/// <remarks>
		/// The property Job.Id has to be initialized to null value to be inserted as a new row.
		/// </remarks>
		/// <param name="job">the entity to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.Job"/> entity<param>
		public virtual void Insert(CVBuilder.Entities.Job job, params string[] attachedProperties)
		{
		    // The state is set to Added before saving, because SaveIQ is given no other sign that
		    // this entity is an insert. Without this line, an entity loaded from the database
		    // would keep its old state.
		    job.EntityState = EntityState.Added;
			// The save runs on the shared TransactionManager.Transaction, so the change is
			// committed only when that transaction is.
			base.SaveIQ(job, TransactionManager.Transaction, attachedProperties);
		}

		
		/// <summary>
		/// Inserts a list of <see cref="CVBuilder.Entities.Job"/> objects into database.
		/// </summary>
		/// <remarks>
		/// The property Job.Id has to be initialized to null value to be inserted as new rows.
		/// </remarks>
		/// <param name="jobList">the list of entities to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.Job"/> entities<param>
		/// <remarks>The job list is inserted within a tranasction; if an error occurs while inserting one of the entities  
		/// the data changes are rolled back</remarks>
		public virtual void Insert(List<CVBuilder.Entities.Job> jobList, params string[] attachedProperties)
		{
		    // Every item is marked Added before the single save call. An empty list still reaches
		    // SaveIQ, with nothing to insert.
		    foreach(Job job in jobList)
			   job.EntityState = EntityState.Added;

            // SaveIQ is handed a Collection wrapped around the caller's list. The entities are the
            // same objects the caller holds, so any state SaveIQ sets on them is visible to the
            // caller.
            base.SaveIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.Job>(jobList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion	
		
		#region Update methods
		
		/// <summary>
		/// Updates an existing <see cref="CVBuilder.Entities.Job"/> entity.
		/// </summary>
		/// <param name="job">The entity to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.Job"/> entity.<param>
		public virtual void Update(CVBuilder.Entities.Job job, params string[] attachedProperties)
		{
		    // The state is set to Changed so that SaveIQ issues an update and not an insert for
		    // this entity.
		    job.EntityState = EntityState.Changed;
			 base.SaveIQ(job, TransactionManager.Transaction, attachedProperties);
		}

		
		/// <summary>
		/// Updates a list of existing <see cref="CVBuilder.Entities.Job"/> entitie.
		/// </summary>
		/// <param name="jobList">The entities to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.Job"/> entities.<param>
		/// <remarks>All specified entities will be updated within a transaction ; if an error occurs on update of an entity
		///  everything will be rolled back</remarks>
		public virtual void Update(List<CVBuilder.Entities.Job> jobList, params string[] attachedProperties)
		{
		    // Every entity is marked Changed before the one SaveIQ call, so the whole list is
		    // saved in a single pass on the shared transaction.
		    foreach (Job job in jobList)
                job.EntityState = EntityState.Changed;
               
            base.SaveIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.Job>(jobList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion 
		
		
		#region Delete methods

		/// <summary>
		/// Delete method for entity <see cref="CVBuilder.Entities.Job"/> that finds the entity to be deleted by key
		/// 
		/// </summary>
		/// <param name="job">The entity to be deleted</param>
		public virtual void Delete(CVBuilder.Entities.Job job)
		{
			// The entity is deleted by its key on the shared transaction. The caller's object is
			// left as it is.
			base.DeleteIQ(job, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Delete method for list of <see cref="CVBuilder.Entities.Job"/>.
		/// </summary>
		/// <param name="jobCollection">The collection to be deleted</param>
		public virtual void Delete(List<CVBuilder.Entities.Job> jobCollection)
		{
		    // The list is wrapped in a Collection, so all entities are deleted through one
		    // DeleteIQ call on the shared transaction.
		    base.DeleteIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.Job>(jobCollection), TransactionManager.Transaction);
		}
		
		///<summary>
		/// Deletes an entity by sql string
		/// </summary>
		/// <param name="conditionString">the sql string used to construct the where clause</param>
		 public virtual void Delete(string conditionString)
		{					
		    // conditionString is passed on unchanged. Unlike Find, a null value is not replaced
		    // with an empty string here.
		    base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion
		#region Commit

		/// <summary>
		/// Tries to commit a transaction
		/// </summary>
		public virtual void CommitChanges()
		{
			try{
			 TransactionManager.Transaction.Commit();
				
				}
			catch{
				throw;
			}	
		}	
			
		#endregion
		
		
	}
}
