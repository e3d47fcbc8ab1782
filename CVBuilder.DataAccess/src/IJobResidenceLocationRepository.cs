/*
 * Declares the contract for JobResidenceLocation records, which pair a country id with a job id.
 * Beside the shared find, count, write, delete and CommitChanges members, it offers lookups by
 * either part.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IJobResidenceLocationRepository
    {
        List<JobResidenceLocation> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<JobResidenceLocation> GetAll(params string[] attachedProperties);

        /// <summary>
        /// The key order is country id then job id, the reverse of the job-first order in the
        /// job-industry repository. Both are int, so a swap compiles unnoticed.
        /// </summary>
        JobResidenceLocation GetById(int countryId, int jobId, params string[] attachedProperties);

        List<JobResidenceLocation> GetByCountry(int countryId, params string[] attachedProperties);

        List<JobResidenceLocation> GetByJob(int jobId, params string[] attachedProperties);

        void Insert(JobResidenceLocation jobResidenceLocation, params string[] attachedProperties);

        void Insert(List<JobResidenceLocation> jobResidenceLocationList, params string[] attachedProperties);

        void Update(JobResidenceLocation jobResidenceLocation, params string[] attachedProperties);

        void Update(List<JobResidenceLocation> jobResidenceLocationList, params string[] attachedProperties);

        void Delete(JobResidenceLocation jobResidenceLocation);

        void Delete(List<JobResidenceLocation> jobResidenceLocationList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
