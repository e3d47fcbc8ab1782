/*
 * Pass-through client for years-of-experience values. Each method forwards to one
 * YearsOfExperienceService owned by the client and returns its result unchanged, with GetById and
 * Find as the only lookups.
 */
namespace YearsOfExperienceReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class YearsOfExperienceServiceClient {
        /// <summary>
        /// Created once per client; all methods go through it.
        /// </summary>
        protected IYearsOfExperienceService yearsOfExperienceService = new CVBuilder.Service.YearsOfExperienceService();

        public List<YearsOfExperience> GetAll() {
            return this.yearsOfExperienceService.GetAll();
        }

        public YearsOfExperience GetById(int yearsOfExperinceId) {
            // The id here is what CurriculumVitaeServiceClient.GetByYearsOfExperience filters CVs
            // by.
            return this.yearsOfExperienceService.GetById(yearsOfExperinceId);
        }

        public List<YearsOfExperience> Find(string conditionString) {
            return this.yearsOfExperienceService.Find(conditionString);
        }

        public void Insert(YearsOfExperience yearsOfExperience) {
            this.yearsOfExperienceService.Insert(yearsOfExperience);
        }

        public void Update(YearsOfExperience yearsOfExperience) {
            this.yearsOfExperienceService.Update(yearsOfExperience);
        }

        public void Delete(YearsOfExperience yearsOfExperience) {
            this.yearsOfExperienceService.Delete(yearsOfExperience);
        }
        
        public void CommitChanges() {
            // Only forwards; the client has nothing of its own to commit.
            this.yearsOfExperienceService.CommitChanges();
        }
    }
}
