/*
 * Exposes the ISkillLevelService members over one repository keyed by SkillLevelId. Unlike the
 * other services here, the writes copy no Created or LastUpdated values, only the id and two name
 * properties. Reads pass through unchanged, and Update and Delete act on the entity reloaded by
 * id.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class SkillLevelServiceBase:ISkillLevelService 
    {
        /// <summary>
        /// Each service instance has its own repository, which a derived class may reassign.
        /// </summary>
        protected CVBuilder.DataAccess.ISkillLevelRepository skillLevelRepository = new CVBuilder.DataAccess.SkillLevelRepository();
        #region ISkillLevelService Members
        public virtual List<CVBuilder.Entities.SkillLevel> GetAll() 
        {
            return skillLevelRepository.GetAll();
        }
        public virtual CVBuilder.Entities.SkillLevel GetById(int skillLevelId)
        {
            return skillLevelRepository.GetById(skillLevelId);
        }
        public virtual List<CVBuilder.Entities.SkillLevel>Find(string conditionString)
        {
            return skillLevelRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.SkillLevel skillLevel)
        {
			// Only SkillLevelId and the two name properties are copied; any timestamp on the
			// argument is ignored.
			CVBuilder.Entities.SkillLevel tmpLoc = new CVBuilder.Entities.SkillLevel();
            tmpLoc.SkillLevelId =  skillLevel.SkillLevelId;
            tmpLoc.arSkillLevelName =  skillLevel.arSkillLevelName;
            tmpLoc.enSkillLevelName =  skillLevel.enSkillLevelName;
            skillLevelRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.SkillLevel skillLevel)
        {
			// Requires a stored skill level for SkillLevelId, since a null result throws at the
			// first assignment. Only the three listed properties are overwritten.
			CVBuilder.Entities.SkillLevel tmpLoc = skillLevelRepository.GetById(skillLevel.SkillLevelId);
            tmpLoc.SkillLevelId  = skillLevel.SkillLevelId;
            tmpLoc.arSkillLevelName  = skillLevel.arSkillLevelName;
            tmpLoc.enSkillLevelName  = skillLevel.enSkillLevelName;
            skillLevelRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.SkillLevel skillLevel)
        {
			// Deletes the instance returned for SkillLevelId.
			CVBuilder.Entities.SkillLevel tmpLoc = skillLevelRepository.GetById(skillLevel.SkillLevelId);
            skillLevelRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            skillLevelRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
