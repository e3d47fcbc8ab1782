/*
 * Contract that CVLanguageSkillServiceBase implements: CRUD keyed by one int, a condition-string
 * Find, lists filtered by CV, language and skill level, and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVLanguageSkillService
	{
		List<CVLanguageSkill> GetAll();
		CVLanguageSkill GetById(int languageSkillId);
		List<CVLanguageSkill> Find(string conditionString);
		void Insert(CVLanguageSkill cVLanguageSkill);
		void Update(CVLanguageSkill cVLanguageSkill);
		void Delete(CVLanguageSkill cVLanguageSkill);
		List<CVLanguageSkill> GetByCurriculumVitae(int cVId);
		List<CVLanguageSkill> GetByLanguage(int languageId);
		List<CVLanguageSkill> GetBySkillLevel(int skillLevelId);
		void CommitChanges();
	}
}
