/*
 * Service layer for job residence locations, each identified by the pair CountryId and JobId
 * rather than a single id. Queries, the per-country and per-job lists, and CommitChanges pass
 * straight to a per-instance repository. Update and Delete reload the stored entity by both key
 * parts before acting on it.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class JobResidenceLocationServiceBase : IJobResidenceLocationService
	{
		/// <summary>
		/// One repository per service object; protected and writable so subclasses may supply
		/// another.
		/// </summary>
		protected IJobResidenceLocationRepository jobResidenceLocationRepository = new JobResidenceLocationRepository();
		public virtual List<JobResidenceLocation> GetAll()
		{
			return jobResidenceLocationRepository.GetAll();
		}
		public virtual JobResidenceLocation GetById(int countryId,int jobId)
		{
			return jobResidenceLocationRepository.GetById(countryId,jobId);
		}
		public virtual List<JobResidenceLocation> Find(string conditionString)
		{
			return jobResidenceLocationRepository.Find(conditionString);
		}
		public virtual void Insert(JobResidenceLocation jobResidenceLocation)
		{
			JobResidenceLocation tmpJobResidenceLocation = new JobResidenceLocation();
			tmpJobResidenceLocation.CountryId = jobResidenceLocation.CountryId;
			tmpJobResidenceLocation.JobId = jobResidenceLocation.JobId;
			tmpJobResidenceLocation.Created = jobResidenceLocation.Created;
			tmpJobResidenceLocation.LastUpdated = jobResidenceLocation.LastUpdated;

			jobResidenceLocationRepository.Insert(tmpJobResidenceLocation);
		}
		public virtual void Update(JobResidenceLocation jobResidenceLocation)
		{
			// Both key parts come from the argument, so a pair cannot be changed here. For
			// example, to move job 7 from country 3 to country 5, an Update with CountryId 5 looks
			// up (5, 7), not (3, 7); a Delete of the old pair followed by an Insert of the new one
			// is needed.
			JobResidenceLocation tmpJobResidenceLocation = jobResidenceLocationRepository.GetById(jobResidenceLocation.CountryId,jobResidenceLocation.JobId);
			tmpJobResidenceLocation.CountryId = jobResidenceLocation.CountryId;
			tmpJobResidenceLocation.JobId = jobResidenceLocation.JobId;
			tmpJobResidenceLocation.Created = jobResidenceLocation.Created;
			tmpJobResidenceLocation.LastUpdated = jobResidenceLocation.LastUpdated;

			jobResidenceLocationRepository.Update(tmpJobResidenceLocation);
		}
		public virtual void Delete(JobResidenceLocation jobResidenceLocation)
		{
			// Only CountryId and JobId of the argument are read.
			JobResidenceLocation tmpJobResidenceLocation = jobResidenceLocationRepository.GetById(jobResidenceLocation.CountryId,jobResidenceLocation.JobId);
			jobResidenceLocationRepository.Delete(tmpJobResidenceLocation);
		}
		public virtual List<JobResidenceLocation> GetByCountry(int countryId)
		{
			return jobResidenceLocationRepository.GetByCountry(countryId);
		}
		public virtual List<JobResidenceLocation> GetByJob(int jobId)
		{
			return jobResidenceLocationRepository.GetByJob(jobId);
		}
		public virtual void CommitChanges()
		{
			jobResidenceLocationRepository.CommitChanges();
		}
	}
}
