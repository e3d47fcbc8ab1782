/*
 * Declares job seeker data access, keyed by Guid rather than int, with filters by city, country
 * and site reference.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IJobSeekerService
    {
        List<JobSeeker> GetAll();
        /// <summary>
        /// This Guid is also what ICoverLetterService and ICurriculumVitaeService take in
        /// GetByJobSeeker.
        /// </summary>
        JobSeeker GetById(Guid jobSeekerId);
        List<JobSeeker> Find(string conditionString);
        void Insert(JobSeeker jobSeeker);
        void Update(JobSeeker jobSeeker);
        void Delete(JobSeeker jobSeeker);
        List<JobSeeker> GetByCity(int cityId);
        List<JobSeeker> GetByCountry(int countryId);
        List<JobSeeker> GetBySiteReference(int siteReferenceId);
        void CommitChanges();
    }
}
