/*
 * Declares the contract for JobIndustry records, keyed by a job id and a sub-industry id together.
 * It adds lookups by either part to the shared find, count, write and CommitChanges members.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IJobIndustryRepository
    {
        List<JobIndustry> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<JobIndustry> GetAll(params string[] attachedProperties);

        /// <summary>
        /// Job id comes first and sub-industry id second. Both are int, so swapped arguments
        /// compile and fetch a different pair.
        /// </summary>
        JobIndustry GetById(int jobId, int subIndustryId, params string[] attachedProperties);

        List<JobIndustry> GetByJob(int jobId, params string[] attachedProperties);

        List<JobIndustry> GetBySubIndustry(int subIndustryId, params string[] attachedProperties);

        void Insert(JobIndustry jobIndustry, params string[] attachedProperties);

        void Insert(List<JobIndustry> jobIndustryList, params string[] attachedProperties);

        void Update(JobIndustry jobIndustry, params string[] attachedProperties);

        void Update(List<JobIndustry> jobIndustryList, params string[] attachedProperties);

        void Delete(JobIndustry jobIndustry);

        void Delete(List<JobIndustry> jobIndustryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
