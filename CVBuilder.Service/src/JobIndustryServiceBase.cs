/*
 * Manages rows linking a job to a sub-industry, addressed by the pair JobId and SubIndustryId,
 * through one repository. Lookups by job, by sub-industry and Find go straight through. Insert
 * builds a new entity from four values. Update and Delete fetch the stored row for the pair and
 * act on it. All members depend on the one repository field created with the service.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class JobIndustryServiceBase:IJobIndustryService 
    {
        /// <summary>
        /// One repository per service instance; the protected field can be reassigned by a derived
        /// class.
        /// </summary>
        protected CVBuilder.DataAccess.IJobIndustryRepository jobIndustryRepository = new CVBuilder.DataAccess.JobIndustryRepository();
        #region IJobIndustryService Members
        public virtual List<CVBuilder.Entities.JobIndustry> GetAll() 
        {
            return jobIndustryRepository.GetAll();
        }
        /// <summary>
        /// Argument order is job first, then sub-industry.
        /// </summary>
        public virtual CVBuilder.Entities.JobIndustry GetById(int jobId, int subIndustryId)
        {
            return jobIndustryRepository.GetById(jobId, subIndustryId);
        }
        public virtual List<CVBuilder.Entities.JobIndustry>Find(string conditionString)
        {
            return jobIndustryRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.JobIndustry jobIndustry)
        {
			// The new entity holds only the key pair and the two timestamps.
			CVBuilder.Entities.JobIndustry tmpLoc = new CVBuilder.Entities.JobIndustry();
            tmpLoc.JobId =  jobIndustry.JobId;
            tmpLoc.SubIndustryId =  jobIndustry.SubIndustryId;
            tmpLoc.Created =  jobIndustry.Created;
            tmpLoc.LastUpdated =  jobIndustry.LastUpdated;
            jobIndustryRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.JobIndustry jobIndustry)
        {
			// The lookup pair is written back unchanged, so only Created and LastUpdated can
			// change. A pair with no stored row makes the first assignment throw.
			CVBuilder.Entities.JobIndustry tmpLoc = jobIndustryRepository.GetById(jobIndustry.JobId, jobIndustry.SubIndustryId);
            tmpLoc.JobId  = jobIndustry.JobId;
            tmpLoc.SubIndustryId  = jobIndustry.SubIndustryId;
            tmpLoc.Created  = jobIndustry.Created;
            tmpLoc.LastUpdated  = jobIndustry.LastUpdated;
            jobIndustryRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.JobIndustry jobIndustry)
        {
			// Deletes the row the repository returns for the pair; other argument values are
			// ignored.
			CVBuilder.Entities.JobIndustry tmpLoc = jobIndustryRepository.GetById(jobIndustry.JobId, jobIndustry.SubIndustryId);
            jobIndustryRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.JobIndustry> GetByJob(int jobId)
        {
            return jobIndustryRepository.GetByJob(jobId);
        }
        public virtual List<CVBuilder.Entities.JobIndustry> GetBySubIndustry(int subIndustryId)
        {
            return jobIndustryRepository.GetBySubIndustry(subIndustryId);
        }
        public virtual void CommitChanges()
        {
            jobIndustryRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
