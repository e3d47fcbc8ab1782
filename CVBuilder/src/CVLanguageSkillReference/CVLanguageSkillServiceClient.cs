/*
 * Wraps an in-process CVLanguageSkillService in a client-style class. Queries, inserts, updates,
 * deletes and CommitChanges are passed straight to that service, and its results come back
 * unchanged. GetMaxId alone skips the service and passes the table name CVLanguageSkill and the
 * column LanguageSkillId to the shared Program.DB.
 */
namespace CVLanguageSkillReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class CVLanguageSkillServiceClient {
        /// <summary>
        /// Created once per client instance, and every forwarding method below goes through this
        /// same object.
        /// </summary>
        protected ICVLanguageSkillService cVLanguageSkillService = new CVBuilder.Service.CVLanguageSkillService();

        public List<CVLanguageSkill> GetAll() {
            return this.cVLanguageSkillService.GetAll();
        }

        public CVLanguageSkill GetById(int languageSkillId) {
            return this.cVLanguageSkillService.GetById(languageSkillId);
        }

        public List<CVLanguageSkill> Find(string conditionString) {
            return this.cVLanguageSkillService.Find(conditionString);
        }

        public void Insert(CVLanguageSkill cVLanguageSkill) {
            this.cVLanguageSkillService.Insert(cVLanguageSkill);
        }

        public void Update(CVLanguageSkill cVLanguageSkill) {
            this.cVLanguageSkillService.Update(cVLanguageSkill);
        }

        public void Delete(CVLanguageSkill cVLanguageSkill) {
            this.cVLanguageSkillService.Delete(cVLanguageSkill);
        }

        public List<CVLanguageSkill> GetByCurriculumVitae(int cVId) {
            return this.cVLanguageSkillService.GetByCurriculumVitae(cVId);
        }

        public List<CVLanguageSkill> GetByLanguage(int languageId) {
            return this.cVLanguageSkillService.GetByLanguage(languageId);
        }

        public List<CVLanguageSkill> GetBySkillLevel(int skillLevelId) {
            return this.cVLanguageSkillService.GetBySkillLevel(skillLevelId);
        }

        public void CommitChanges() {
            this.cVLanguageSkillService.CommitChanges();
        }

        public int GetMaxId() {
            // Any exception, including a NullReferenceException while Program.DB is still
            // unassigned, is swallowed here and turned into 0.
            try {
                return CVBuilder.UI.Program.DB.GetMaxId("CVLanguageSkill", "LanguageSkillId");
            } catch {
                return 0;
            }
        }
    }
}
