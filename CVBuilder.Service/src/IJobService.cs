/*
 * Declares job data access with the shared list, lookup, search, write and commit members, plus
 * filters by career level, city, country, education degree, experience and employment status.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IJobService
    {
        List<Job> GetAll();
        Job GetById(int jobId);
        List<Job> Find(string conditionString);
        void Insert(Job job);
        void Update(Job job);
        void Delete(Job job);
        /// <summary>
        /// Each filter takes the integer id of the matching lookup entity; several of these ids
        /// also drive the filters in ICurriculumVitaeService.
        /// </summary>
        List<Job> GetByCareerLevel(int careeLevelId);
        List<Job> GetByCity(int cityId);
        List<Job> GetByCountry(int countryId);
        List<Job> GetByEducationDegree(int educationDegreeId);
        List<Job> GetByYearsOfExperience(int yearsOfExperinceId);
        List<Job> GetByEmploymentStatus(int employmentStatusId);
        void CommitChanges();
    }
}
