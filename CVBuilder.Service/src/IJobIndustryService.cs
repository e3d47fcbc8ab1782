/*
 * Declares data access for job industry links, each found by a job id paired with a sub-industry
 * id, with a filter on either side.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IJobIndustryService
    {
        List<JobIndustry> GetAll();
        /// <summary>
        /// Both arguments are int, so swapping them still compiles; the job id comes first.
        /// </summary>
        JobIndustry GetById(int jobId, int subIndustryId);
        List<JobIndustry> Find(string conditionString);
        void Insert(JobIndustry jobIndustry);
        void Update(JobIndustry jobIndustry);
        void Delete(JobIndustry jobIndustry);
        List<JobIndustry> GetByJob(int jobId);
        List<JobIndustry> GetBySubIndustry(int subIndustryId);
        void CommitChanges();
    }
}
