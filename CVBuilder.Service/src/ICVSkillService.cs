/*
 * Contract for CV skill services: CRUD by int id, condition-string Find, commit, and lists
 * filtered by CV or skill level.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVSkillService
	{
		List<CVSkill> GetAll();
		CVSkill GetById(int skillId);
		List<CVSkill> Find(string conditionString);
		void Insert(CVSkill cVSkill);
		void Update(CVSkill cVSkill);
		void Delete(CVSkill cVSkill);
		List<CVSkill> GetByCurriculumVitae(int cVId);
		List<CVSkill> GetBySkillLevel(int skillLevelId);
		void CommitChanges();
	}
}
