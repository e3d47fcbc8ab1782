/*
 * Declares the contract for YearsOfExperience records with an int id and the shared search, count,
 * write, delete and CommitChanges members.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IYearsOfExperienceRepository
    {
        List<YearsOfExperience> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<YearsOfExperience> GetAll(params string[] attachedProperties);

        /// <summary>
        /// The job and CV repositories filter by this id through int? parameters. This fetch
        /// instead requires an actual id.
        /// </summary>
        YearsOfExperience GetById(int yearsOfExperinceId, params string[] attachedProperties);

        void Insert(YearsOfExperience yearsOfExperience, params string[] attachedProperties);

        void Insert(List<YearsOfExperience> yearsOfExperienceList, params string[] attachedProperties);

        void Update(YearsOfExperience yearsOfExperience, params string[] attachedProperties);

        void Update(List<YearsOfExperience> yearsOfExperienceList, params string[] attachedProperties);

        void Delete(YearsOfExperience yearsOfExperience);

        void Delete(List<YearsOfExperience> yearsOfExperienceList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
