/*
 * Service layer for CV language-skill records that forwards every call to one repository held per
 * instance. Reads and the CV, language and skill-level lookups return the repository's results
 * unchanged. Insert hands over a new entity filled from the argument, while Update and Delete
 * first reload the stored entity by LanguageSkillId. CommitChanges goes to the same repository
 * object, so call it on the service instance that made the changes.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class CVLanguageSkillServiceBase : ICVLanguageSkillService
	{
		/// <summary>
		/// Each service object creates its own repository here. The field is protected and
		/// writable, so a subclass can assign another ICVLanguageSkillRepository, and every method
		/// uses whatever the field holds at call time.
		/// </summary>
		protected ICVLanguageSkillRepository cVLanguageSkillRepository = new CVLanguageSkillRepository();
		public virtual List<CVLanguageSkill> GetAll()
		{
			return cVLanguageSkillRepository.GetAll();
		}
		public virtual CVLanguageSkill GetById(int languageSkillId)
		{
			return cVLanguageSkillRepository.GetById(languageSkillId);
		}
		public virtual List<CVLanguageSkill> Find(string conditionString)
		{
			return cVLanguageSkillRepository.Find(conditionString);
		}
		public virtual void Insert(CVLanguageSkill cVLanguageSkill)
		{
			// The repository receives a new object carrying the argument's property values, not
			// the caller's instance.
			CVLanguageSkill tmpCVLanguageSkill = new CVLanguageSkill();
			tmpCVLanguageSkill.LanguageSkillId = cVLanguageSkill.LanguageSkillId;
			tmpCVLanguageSkill.Created = cVLanguageSkill.Created;
			tmpCVLanguageSkill.CVId = cVLanguageSkill.CVId;
			tmpCVLanguageSkill.LanguageId = cVLanguageSkill.LanguageId;
			tmpCVLanguageSkill.LastUpdated = cVLanguageSkill.LastUpdated;
			tmpCVLanguageSkill.SkillLevelId = cVLanguageSkill.SkillLevelId;

			cVLanguageSkillRepository.Insert(tmpCVLanguageSkill);
		}
		public virtual void Update(CVLanguageSkill cVLanguageSkill)
		{
			// The key only locates the stored row, so LanguageSkillId cannot be changed through
			// Update. If GetById yields null, the next assignment throws NullReferenceException.
			CVLanguageSkill tmpCVLanguageSkill = cVLanguageSkillRepository.GetById(cVLanguageSkill.LanguageSkillId);
			tmpCVLanguageSkill.LanguageSkillId = cVLanguageSkill.LanguageSkillId;
			tmpCVLanguageSkill.Created = cVLanguageSkill.Created;
			tmpCVLanguageSkill.CVId = cVLanguageSkill.CVId;
			tmpCVLanguageSkill.LanguageId = cVLanguageSkill.LanguageId;
			tmpCVLanguageSkill.LastUpdated = cVLanguageSkill.LastUpdated;
			tmpCVLanguageSkill.SkillLevelId = cVLanguageSkill.SkillLevelId;

			cVLanguageSkillRepository.Update(tmpCVLanguageSkill);
		}
		public virtual void Delete(CVLanguageSkill cVLanguageSkill)
		{
			// Only LanguageSkillId is read from the argument; the instance the repository returned
			// is the one deleted.
			CVLanguageSkill tmpCVLanguageSkill = cVLanguageSkillRepository.GetById(cVLanguageSkill.LanguageSkillId);
			cVLanguageSkillRepository.Delete(tmpCVLanguageSkill);
		}
		public virtual List<CVLanguageSkill> GetByCurriculumVitae(int cVId)
		{
			return cVLanguageSkillRepository.GetByCurriculumVitae(cVId);
		}
		public virtual List<CVLanguageSkill> GetByLanguage(int languageId)
		{
			return cVLanguageSkillRepository.GetByLanguage(languageId);
		}
		public virtual List<CVLanguageSkill> GetBySkillLevel(int skillLevelId)
		{
			return cVLanguageSkillRepository.GetBySkillLevel(skillLevelId);
		}
		public virtual void CommitChanges()
		{
			cVLanguageSkillRepository.CommitChanges();
		}
	}
}
