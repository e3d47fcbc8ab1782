/*
 * Forwards each CV skill operation, including lookups by CV or skill level, to one CVSkillService
 * owned by this client and returns its results as is. GetMaxId instead passes the table name
 * CVSkill and the column SkillId to the shared Program.DB.
 */
namespace CVSkillReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class CVSkillServiceClient {
        /// <summary>
        /// One service object per client; every call on this client reaches the same instance.
        /// </summary>
        protected ICVSkillService cVSkillService = new CVBuilder.Service.CVSkillService();

        public List<CVSkill> GetAll() {
            return this.cVSkillService.GetAll();
        }

        public CVSkill GetById(int skillId) {
            return this.cVSkillService.GetById(skillId);
        }

        public List<CVSkill> Find(string conditionString) {
            return this.cVSkillService.Find(conditionString);
        }

        public void Insert(CVSkill cVSkill) {
            this.cVSkillService.Insert(cVSkill);
        }

        public void Update(CVSkill cVSkill) {
            this.cVSkillService.Update(cVSkill);
        }

        public void Delete(CVSkill cVSkill) {
            this.cVSkillService.Delete(cVSkill);
        }

        public List<CVSkill> GetByCurriculumVitae(int cVId) {
            return this.cVSkillService.GetByCurriculumVitae(cVId);
        }

        public List<CVSkill> GetBySkillLevel(int skillLevelId) {
            return this.cVSkillService.GetBySkillLevel(skillLevelId);
        }

        public void CommitChanges() {
            this.cVSkillService.CommitChanges();
        }

        public int GetMaxId() {
            // Any failure, a null Program.DB included, yields 0 instead of an exception.
            try {
                return CVBuilder.UI.Program.DB.GetMaxId("CVSkill", "SkillId");
            } catch {
                return 0;
            }
        }
    }
}
