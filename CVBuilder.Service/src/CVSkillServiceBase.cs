/*
 * Handles CV skill entries through one repository keyed by SkillId. Reads, Find and the lookups by
 * CV or skill level pass through unchanged. Insert copies six properties into a new entity. Update
 * and Delete reload the stored entity by SkillId before acting on it. The single repository field
 * is shared by all members.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CVSkillServiceBase:ICVSkillService 
    {
        /// <summary>
        /// Each service instance creates its own repository. A derived class may reassign this
        /// protected field.
        /// </summary>
        protected CVBuilder.DataAccess.ICVSkillRepository cVSkillRepository = new CVBuilder.DataAccess.CVSkillRepository();
        #region ICVSkillService Members
        public virtual List<CVBuilder.Entities.CVSkill> GetAll() 
        {
            return cVSkillRepository.GetAll();
        }
        public virtual CVBuilder.Entities.CVSkill GetById(int skillId)
        {
            return cVSkillRepository.GetById(skillId);
        }
        public virtual List<CVBuilder.Entities.CVSkill>Find(string conditionString)
        {
            return cVSkillRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.CVSkill cVSkill)
        {
			// A fresh CVSkill receives the six copied properties, so the caller's object itself
			// never reaches the repository.
			CVBuilder.Entities.CVSkill tmpLoc = new CVBuilder.Entities.CVSkill();
            tmpLoc.SkillId =  cVSkill.SkillId;
            tmpLoc.Created =  cVSkill.Created;
            tmpLoc.CVId =  cVSkill.CVId;
            tmpLoc.LastUpdated =  cVSkill.LastUpdated;
            tmpLoc.SkillLevelId =  cVSkill.SkillLevelId;
            tmpLoc.SkillName =  cVSkill.SkillName;
            cVSkillRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.CVSkill cVSkill)
        {
			// Requires an existing skill for SkillId, because a null result throws at the first
			// assignment. Created is overwritten from the argument like every other listed field.
			CVBuilder.Entities.CVSkill tmpLoc = cVSkillRepository.GetById(cVSkill.SkillId);
            tmpLoc.SkillId  = cVSkill.SkillId;
            tmpLoc.Created  = cVSkill.Created;
            tmpLoc.CVId  = cVSkill.CVId;
            tmpLoc.LastUpdated  = cVSkill.LastUpdated;
            tmpLoc.SkillLevelId  = cVSkill.SkillLevelId;
            tmpLoc.SkillName  = cVSkill.SkillName;
            cVSkillRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.CVSkill cVSkill)
        {
			// The argument contributes only SkillId; the loaded entity is deleted.
			CVBuilder.Entities.CVSkill tmpLoc = cVSkillRepository.GetById(cVSkill.SkillId);
            cVSkillRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.CVSkill> GetByCurriculumVitae(int cVId)
        {
            return cVSkillRepository.GetByCurriculumVitae(cVId);
        }
        /// <summary>
        /// Returns the repository's list for the skill level without further filtering.
        /// </summary>
        public virtual List<CVBuilder.Entities.CVSkill> GetBySkillLevel(int skillLevelId)
        {
            return cVSkillRepository.GetBySkillLevel(skillLevelId);
        }
        public virtual void CommitChanges()
        {
            cVSkillRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
