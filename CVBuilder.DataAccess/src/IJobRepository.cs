/*
 * Declares the contract for Job records with an int id. It adds six lookups by related ids: career
 * level, city, country, education degree, years of experience and employment status. The shared
 * search, write, delete and CommitChanges members complete it.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IJobRepository
    {
        List<Job> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<Job> GetAll(params string[] attachedProperties);

        Job GetById(int jobId, params string[] attachedProperties);

        /// <summary>
        /// Career level and country lookups take a plain int. City, education degree, years of
        /// experience and employment status take int? and so also accept null.
        /// </summary>
        List<Job> GetByCareerLevel(int careerLevelId, params string[] attachedProperties);

        List<Job> GetByCity(int? jobCityId, params string[] attachedProperties);

        List<Job> GetByCountry(int jobCountryId, params string[] attachedProperties);

        List<Job> GetByEducationDegree(int? educationDegreeId, params string[] attachedProperties);
      

        List<Job> GetByYearsOfExperience(int? yearsOfExperienceId, params string[] attachedProperties);
       

        List<Job> GetByEmploymentStatus(int? employmentStatusId, params string[] attachedProperties);

        void Insert(Job job, params string[] attachedProperties);

        void Insert(List<Job> jobList, params string[] attachedProperties);

        void Update(Job job, params string[] attachedProperties);

        void Update(List<Job> jobList, params string[] attachedProperties);

        void Delete(Job job);

        void Delete(List<Job> jobList);

        void Delete(string conditionString);
        void CommitChanges();
    }
}
