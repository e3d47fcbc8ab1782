/*
 * Exposes CurriculumVitae data through one CurriculumVitaeService, forwarding CRUD calls,
 * CommitChanges and lookups by job seeker, career level, period to work, visa status, years of
 * experience and employment status. GetMaxCVid is the only member that does not use the service;
 * it passes the table name CurriculumVitae and the column CVId to the shared Program.DB.
 */
namespace CurriculumVitaeReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class CurriculumVitaeServiceClient {
        /// <summary>
        /// Shared by all methods of this client instance; a second client gets a separate service
        /// object.
        /// </summary>
        protected ICurriculumVitaeService curriculumVitaeService = new CVBuilder.Service.CurriculumVitaeService();

        public List<CurriculumVitae> GetAll() {
            return this.curriculumVitaeService.GetAll();
        }

        public CurriculumVitae GetById(int cVId) {
            return this.curriculumVitaeService.GetById(cVId);
        }

        public List<CurriculumVitae> Find(string conditionString) {
            return this.curriculumVitaeService.Find(conditionString);
        }

        public void Insert(CurriculumVitae curriculumVitae) {
            this.curriculumVitaeService.Insert(curriculumVitae);
        }

        public void Update(CurriculumVitae curriculumVitae) {
            this.curriculumVitaeService.Update(curriculumVitae);
        }

        public void Delete(CurriculumVitae curriculumVitae) {
            this.curriculumVitaeService.Delete(curriculumVitae);
        }

        /// <summary>
        /// Takes a Guid, while every other GetBy method here takes an int id.
        /// </summary>
        public List<CurriculumVitae> GetByJobSeeker(System.Guid jobSeekerId) {
            return this.curriculumVitaeService.GetByJobSeeker(jobSeekerId);
        }

        public List<CurriculumVitae> GetByCareerLevel(int careeLevelId) {
            return this.curriculumVitaeService.GetByCareerLevel(careeLevelId);
        }

        public List<CurriculumVitae> GetByPeriodToWork(int periodToWorkId) {
            return this.curriculumVitaeService.GetByPeriodToWork(periodToWorkId);
        }

        public List<CurriculumVitae> GetByVisaStatus(int visaStatusId) {
            return this.curriculumVitaeService.GetByVisaStatus(visaStatusId);
        }

        public List<CurriculumVitae> GetByYearsOfExperience(int yearsOfExperinceId) {
            return this.curriculumVitaeService.GetByYearsOfExperience(yearsOfExperinceId);
        }

        public List<CurriculumVitae> GetByEmploymentStatus(int employmentStatusId) {
            return this.curriculumVitaeService.GetByEmploymentStatus(employmentStatusId);
        }

        public void CommitChanges() {
            // Only forwards; the client keeps no pending data of its own.
            this.curriculumVitaeService.CommitChanges();
        }

        public int GetMaxCVid() {
            // Any exception, including a null Program.DB, makes this return 0.
            try {
                return CVBuilder.UI.Program.DB.GetMaxId("CurriculumVitae", "CVId");
            } catch {
                return 0;
            }
        }
    }
}
