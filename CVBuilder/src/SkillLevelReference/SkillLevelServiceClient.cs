/*
 * Gives callers the SkillLevel operations of an ISkillLevelService by delegating each call to a
 * service instance created when the client is constructed. Arguments and results pass through
 * untouched, with no validation or error handling in between.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace SkillLevelReference {
    public class SkillLevelServiceClient {

	/// <summary>
	/// A subclass can assign this field, which changes the target of every forwarding method at
	/// once.
	/// </summary>
	protected ISkillLevelService skillLevelService = new SkillLevelService();

        #region ISkillLevelService Members

        public List<SkillLevel> GetAll() {
            return skillLevelService.GetAll();
        }

        public SkillLevel GetById(int skillLevelId) {
            return skillLevelService.GetById(skillLevelId);
        }

        public List<SkillLevel> Find(String conditionString) {
            return skillLevelService.Find(conditionString);
        }

        public void Insert(SkillLevel skillLevel) {
            skillLevelService.Insert(skillLevel);
        }

        public void Update(SkillLevel skillLevel) {
            skillLevelService.Update(skillLevel);
        }

        public void Delete(SkillLevel skillLevel) {
            skillLevelService.Delete(skillLevel);
        }

        public void CommitChanges() {
            skillLevelService.CommitChanges();
        }

        #endregion
    }
}
