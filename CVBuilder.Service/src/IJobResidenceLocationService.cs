/*
 * Declares data access for job residence locations, which pair a country with a job and can be
 * filtered by either one.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IJobResidenceLocationService
    {
        List<JobResidenceLocation> GetAll();
        /// <summary>
        /// The country id comes first here, the reverse of the job-first order in
        /// IJobIndustryService.GetById; both are int, so a swap still compiles.
        /// </summary>
        JobResidenceLocation GetById(int countryId, int jobId);
        List<JobResidenceLocation> Find(string conditionString);
        void Insert(JobResidenceLocation jobResidenceLocation);
        void Update(JobResidenceLocation jobResidenceLocation);
        void Delete(JobResidenceLocation jobResidenceLocation);
        List<JobResidenceLocation> GetByCountry(int countryId);
        List<JobResidenceLocation> GetByJob(int jobId);
        void CommitChanges();
    }
}
