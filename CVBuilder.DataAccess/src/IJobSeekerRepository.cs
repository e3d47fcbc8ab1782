/*
 * Declares the contract for JobSeeker records keyed by a Guid. It adds lookups by city, country
 * and site reference to the shared search, count, write, delete and CommitChanges members.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IJobSeekerRepository
    {
        List<JobSeeker> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<JobSeeker> GetAll(params string[] attachedProperties);

        JobSeeker GetById(Guid jobSeekerId, params string[] attachedProperties);

        /// <summary>
        /// City and site-reference lookups take int? and accept null. The country lookup takes a
        /// plain int, so a country id must be given.
        /// </summary>
        List<JobSeeker> GetByCity(int? cityId, params string[] attachedProperties);

        List<JobSeeker> GetByCountry(int countryId, params string[] attachedProperties);

        List<JobSeeker> GetBySiteReference(int? siteReferenceId, params string[] attachedProperties);

        void Insert(JobSeeker jobSeeker, params string[] attachedProperties);
        void Insert(List<JobSeeker> jobSeekerList, params string[] attachedProperties);

        void Update(JobSeeker jobSeeker, params string[] attachedProperties);
        void Update(List<JobSeeker> jobSeekerList, params string[] attachedProperties);

        void Delete(JobSeeker jobSeeker);
        void Delete(List<JobSeeker> jobSeekerList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
