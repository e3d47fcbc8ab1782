/*
 * Declares the contract for CVSkill records with a single int key. It adds lookups by CV and by
 * skill level to the same find, count, write and CommitChanges members the other repositories
 * have.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICVSkillRepository
    {
        List<CVSkill> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CVSkill> GetAll(params string[] attachedProperties);

        CVSkill GetById(int skillId, params string[] attachedProperties);

        List<CVSkill> GetByCurriculumVitae(int cVId, params string[] attachedProperties);

        /// <summary>
        /// The int? parameter lets a caller pass null as well as a level id. What null matches is
        /// left to the implementation.
        /// </summary>
        List<CVSkill> GetBySkillLevel(int? skillLevelId, params string[] attachedProperties);

        void Insert(CVSkill cVSkill, params string[] attachedProperties);

        void Insert(List<CVSkill> cVSkillList, params string[] attachedProperties);

        void Update(CVSkill cVSkill, params string[] attachedProperties);

        void Update(List<CVSkill> cVSkillList, params string[] attachedProperties);

        void Delete(CVSkill cVSkill);

        void Delete(List<CVSkill> cVSkillList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
