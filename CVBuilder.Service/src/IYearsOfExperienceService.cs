/*
 * Declares years-of-experience data access with the shared members; its integer ids are what both
 * ICurriculumVitaeService and IJobService take in GetByYearsOfExperience.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IYearsOfExperienceService
    {
        List<YearsOfExperience> GetAll();
        YearsOfExperience GetById(int yearsOfExperinceId);
        List<YearsOfExperience> Find(string conditionString);
        void Insert(YearsOfExperience yearsOfExperience);
        void Update(YearsOfExperience yearsOfExperience);
        void Delete(YearsOfExperience yearsOfExperience);
        void CommitChanges();
    }
}
