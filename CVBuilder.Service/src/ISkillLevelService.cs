/*
 * Declares skill level data access: list, integer-id lookup, condition-string search, insert,
 * update, delete and a separate CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ISkillLevelService
    {
        List<SkillLevel> GetAll();
        SkillLevel GetById(int skillLevelId);
        List<SkillLevel> Find(string conditionString);
        void Insert(SkillLevel skillLevel);
        void Update(SkillLevel skillLevel);
        void Delete(SkillLevel skillLevel);
        void CommitChanges();
    }
}
