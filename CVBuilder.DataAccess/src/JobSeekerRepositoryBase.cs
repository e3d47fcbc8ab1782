/*
 * Stores and queries JobSeeker rows keyed by a Guid, JobSeekerId, with lookups by city, country
 * and site reference. Each lookup turns its argument into text, builds a condition and sends it
 * through Find to FindIQ. Insert and Update set the entity's EntityState and call SaveIQ, while
 * Delete calls DeleteIQ. All of these writes use TransactionManager.Transaction, and CommitChanges
 * commits it.
 */
using System;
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
	public abstract class JobSeekerRepositoryBase : Repository<JobSeeker>, IJobSeekerRepository
	{		
		/// <summary>
		/// Used by the derived parameterless constructor, so that repository runs on
		/// TransactionManager's database and connection.
		/// </summary>
		public JobSeekerRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}
		
		public JobSeekerRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection, "CVBuilder.DataAccess")
		{
		}
		
		#region GetAll method
		
		public virtual List<JobSeeker> GetAll(params string[] attachedProperties)
		{
			return new List<JobSeeker>(GetAllIQ(attachedProperties));
		}
		
		#endregion
				
		#region Get by PrimaryKey method
		
		public virtual JobSeeker GetById(Guid jobSeekerId, params string[] attachedProperties)
		{
			// The Guid is turned into text with its default format, 32 hex digits in hyphenated
			// groups, before GetWhereValue formats it for the condition.
			List<JobSeeker> jobSeekerList = this.Find("JobSeekerId = " + SculptureHelpers.GetWhereValue(jobSeekerId.ToString()), attachedProperties);
            // Zero matches, or more than one, give null instead of a JobSeeker.
            if (jobSeekerList.Count == 1) return jobSeekerList[0];
            return null;
		}
		
		#endregion
		
		#region Get by foreign methods
		
		public List<JobSeeker> GetByCity(Nullable<int> cityId, params string[] attachedProperties)
		{
			// cityId is nullable; when it has no value, ToString yields an empty string, so the
			// condition then depends on how GetWhereValue treats that.
			return Find(" CityId = " + SculptureHelpers.GetWhereValue(cityId.ToString()), attachedProperties);
		}

		public List<JobSeeker> GetByCountry(int countryId, params string[] attachedProperties)
		{
			return Find(" CountryId = " + SculptureHelpers.GetWhereValue(countryId.ToString()), attachedProperties);
		}

		public List<JobSeeker> GetBySiteReference(Nullable<int> siteReferenceId, params string[] attachedProperties)
		{
			// siteReferenceId is nullable too, with the same empty-string result from ToString
			// when it has no value.
			return Find(" SiteReferenceId = " + SculptureHelpers.GetWhereValue(siteReferenceId.ToString()), attachedProperties);
		}

		#endregion

		#region Find methods
		
		public virtual List<JobSeeker> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string, and the rows from FindIQ are copied into a new List.
			if(conditionString == null) conditionString = string.Empty;
			
			return new List<JobSeeker>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert methods
		
		public virtual void Insert(JobSeeker jobSeeker, params string[] attachedProperties)
		{
			jobSeeker.EntityState = EntityState.Added;
			SaveIQ(jobSeeker, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Insert(List<JobSeeker> jobSeekerList, params string[] attachedProperties)
		{
			// Each JobSeeker is marked Added before one SaveIQ call covers the whole list; a null
			// list fails in this loop.
			foreach(JobSeeker jobSeeker in jobSeekerList)
			{
				jobSeeker.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<JobSeeker>(jobSeekerList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Update methods
				
		public virtual void Update(JobSeeker jobSeeker, params string[] attachedProperties)
		{
			// Only the Changed state sets this apart from Insert.
			jobSeeker.EntityState = EntityState.Changed;
			SaveIQ(jobSeeker, TransactionManager.Transaction, attachedProperties);
		}		

		public virtual void Update(List<JobSeeker> jobSeekerList, params string[] attachedProperties)
		{
			foreach(JobSeeker jobSeeker in jobSeekerList)
			{
				jobSeeker.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<JobSeeker>(jobSeekerList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
		
		#region Delete methods
				
		public virtual void Delete(JobSeeker jobSeeker)
		{
			DeleteIQ(jobSeeker, TransactionManager.Transaction);
		}		
		
		public virtual void Delete(List<JobSeeker> jobSeekerCollection)
		{
			DeleteIQ(new Collection<JobSeeker>(jobSeekerCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// The condition string reaches DeleteIQ as given, null included.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion
		
		/// <summary>
		/// Any failure from Commit is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{   
				// Commits the TransactionManager.Transaction used by the inserts, updates and
				// deletes above.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		
	}
}
