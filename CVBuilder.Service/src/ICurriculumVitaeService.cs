/*
 * Declares curriculum vitae data access: list, integer-id lookup, condition-string search, insert,
 * update, delete and commit, plus filters by job seeker and by several lookup entities.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ICurriculumVitaeService
    {
        List<CurriculumVitae> GetAll();
        CurriculumVitae GetById(int cVId);
        List<CurriculumVitae> Find(string conditionString);
        void Insert(CurriculumVitae curriculumVitae);
        void Update(CurriculumVitae curriculumVitae);
        void Delete(CurriculumVitae curriculumVitae);
        List<CurriculumVitae> GetByJobSeeker(Guid jobSeekerId);
        /// <summary>
        /// Each of these filters takes the integer id of a lookup entity that has its own service
        /// here, such as IPeriodToWorkService or IVisaStatusService.
        /// </summary>
        List<CurriculumVitae> GetByCareerLevel(int careeLevelId);
        List<CurriculumVitae> GetByPeriodToWork(int periodToWorkId);
        List<CurriculumVitae> GetByVisaStatus(int visaStatusId);
        List<CurriculumVitae> GetByYearsOfExperience(int yearsOfExperinceId);
        List<CurriculumVitae> GetByEmploymentStatus(int employmentStatusId);
        void CommitChanges();
    }
}
