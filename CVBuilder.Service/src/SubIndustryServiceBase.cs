/*
 * Service layer for sub-industry records, each linked to an IndustryId, that forwards to a
 * per-instance repository. Queries, GetByIndustry and CommitChanges pass straight through. Insert
 * sends a new entity built from the argument, and Update and Delete reload the stored record by
 * SubIndustryId before acting on it.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class SubIndustryServiceBase : ISubIndustryService
	{
		/// <summary>
		/// Created per service object; protected and writable, so subclasses may replace it.
		/// </summary>
		protected ISubIndustryRepository subIndustryRepository = new SubIndustryRepository();
		public virtual List<SubIndustry> GetAll()
		{
			return subIndustryRepository.GetAll();
		}
		public virtual SubIndustry GetById(int subIndustryId)
		{
			return subIndustryRepository.GetById(subIndustryId);
		}
		public virtual List<SubIndustry> Find(string conditionString)
		{
			return subIndustryRepository.Find(conditionString);
		}
		public virtual void Insert(SubIndustry subIndustry)
		{
			SubIndustry tmpSubIndustry = new SubIndustry();
			tmpSubIndustry.SubIndustryId = subIndustry.SubIndustryId;
			tmpSubIndustry.arSubIndustryName = subIndustry.arSubIndustryName;
			tmpSubIndustry.Created = subIndustry.Created;
			tmpSubIndustry.enSubIndustryName = subIndustry.enSubIndustryName;
			tmpSubIndustry.IndustryId = subIndustry.IndustryId;
			tmpSubIndustry.LastUpdated = subIndustry.LastUpdated;
			tmpSubIndustry.NoOFJobs = subIndustry.NoOFJobs;

			subIndustryRepository.Insert(tmpSubIndustry);
		}
		public virtual void Update(SubIndustry subIndustry)
		{
			// NoOFJobs, IndustryId and Created are all taken from the argument, so a stale copy
			// overwrites the stored values; SubIndustryId only selects the row.
			SubIndustry tmpSubIndustry = subIndustryRepository.GetById(subIndustry.SubIndustryId);
			tmpSubIndustry.SubIndustryId = subIndustry.SubIndustryId;
			tmpSubIndustry.arSubIndustryName = subIndustry.arSubIndustryName;
			tmpSubIndustry.Created = subIndustry.Created;
			tmpSubIndustry.enSubIndustryName = subIndustry.enSubIndustryName;
			tmpSubIndustry.IndustryId = subIndustry.IndustryId;
			tmpSubIndustry.LastUpdated = subIndustry.LastUpdated;
			tmpSubIndustry.NoOFJobs = subIndustry.NoOFJobs;

			subIndustryRepository.Update(tmpSubIndustry);
		}
		public virtual void Delete(SubIndustry subIndustry)
		{
			// Only SubIndustryId of the argument is read.
			SubIndustry tmpSubIndustry = subIndustryRepository.GetById(subIndustry.SubIndustryId);
			subIndustryRepository.Delete(tmpSubIndustry);
		}
		public virtual List<SubIndustry> GetByIndustry(int industryId)
		{
			return subIndustryRepository.GetByIndustry(industryId);
		}
		public virtual void CommitChanges()
		{
			subIndustryRepository.CommitChanges();
		}
	}
}
