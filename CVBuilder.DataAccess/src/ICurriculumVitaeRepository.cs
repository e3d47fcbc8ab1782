/*
 * Declares the contract for CurriculumVitae records with an int id. It adds a lookup by job seeker
 * Guid and five lookups by reference ids: career level, period to work, visa status, years of
 * experience and employment status. These sit beside the shared search, write and CommitChanges
 * members.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICurriculumVitaeRepository
    {
        List<CurriculumVitae> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CurriculumVitae> GetAll(params string[] attachedProperties);

        CurriculumVitae GetById(int cVId, params string[] attachedProperties);

        List<CurriculumVitae> GetByJobSeeker(Guid jobseekerId, params string[] attachedProperties);

        /// <summary>
        /// All five reference lookups take int?, so null is a legal argument. How null is matched
        /// is up to the implementation.
        /// </summary>
        List<CurriculumVitae> GetByCareerLevel(int? careerLevelId, params string[] attachedProperties);

        List<CurriculumVitae> GetByPeriodToWork(int? periodToWorkId, params string[] attachedProperties);

        List<CurriculumVitae> GetByVisaStatus(int? visaStatusId, params string[] attachedProperties);

        List<CurriculumVitae> GetByYearsOfExperience(int? yearsOfExperinceId, params string[] attachedProperties);

        List<CurriculumVitae> GetByEmploymentStatus(int? employmentStatusId, params string[] attachedProperties);

        void Insert(CurriculumVitae curriculumVitae, params string[] attachedProperties);

        void Insert(List<CurriculumVitae> curriculumVitaeList, params string[] attachedProperties);

        void Update(CurriculumVitae curriculumVitae, params string[] attachedProperties);

        void Update(List<CurriculumVitae> curriculumVitaeList, params string[] attachedProperties);

        void Delete(CurriculumVitae curriculumVitae);

        void Delete(List<CurriculumVitae> curriculumVitaeList);

        void Delete(string conditionString);

        /// <summary>
        /// CommitChanges is declared apart from Insert, Update and Delete. The interface alone does
        /// not say whether those calls persist before it runs.
        /// </summary>
        void CommitChanges();
    }
}
