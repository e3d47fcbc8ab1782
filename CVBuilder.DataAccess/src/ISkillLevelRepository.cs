/*
 * Declares the contract for SkillLevel records with an int id and the shared search, count, write,
 * delete and CommitChanges members.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ISkillLevelRepository
    {
        List<SkillLevel> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<SkillLevel> GetAll(params string[] attachedProperties);

        /// <summary>
        /// The id is a plain int here. The CV skill repository's lookup by skill level takes an
        /// int? that also allows null.
        /// </summary>
        SkillLevel GetById(int skillLevelId, params string[] attachedProperties);

        void Insert(SkillLevel skillLevel, params string[] attachedProperties);

        void Insert(List<SkillLevel> skillLevelList, params string[] attachedProperties);

        void Update(SkillLevel skillLevel, params string[] attachedProperties);

        void Update(List<SkillLevel> skillLevelList, params string[] attachedProperties);

        void Delete(SkillLevel skillLevel);

        void Delete(List<SkillLevel> skillLevelList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
