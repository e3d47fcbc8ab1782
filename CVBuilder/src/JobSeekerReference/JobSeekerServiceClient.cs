/*
 * Pass-through client for job seekers. Each method forwards to one JobSeekerService and returns
 * its result unchanged. Records are keyed by Guid, and there are filters by city, country and site
 * reference.
 */
namespace JobSeekerReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;
    
    public class JobSeekerServiceClient {
        /// <summary>
        /// Created with the client, and every method below goes through it.
        /// </summary>
        protected IJobSeekerService jobSeekerService = new CVBuilder.Service.JobSeekerService();

        public List<JobSeeker> GetAll() {
            return this.jobSeekerService.GetAll();
        }

        public JobSeeker GetById(System.Guid jobSeekerId) {
            // The key is a Guid, the same type as Program.JobSeeker, not an int.
            return this.jobSeekerService.GetById(jobSeekerId);
        }

        public List<JobSeeker> Find(string conditionString) {
            return this.jobSeekerService.Find(conditionString);
        }

        public void Insert(JobSeeker jobSeeker) {
            this.jobSeekerService.Insert(jobSeeker);
        }

        public void Update(JobSeeker jobSeeker) {
            this.jobSeekerService.Update(jobSeeker);
        }

        public void Delete(JobSeeker jobSeeker) {
            this.jobSeekerService.Delete(jobSeeker);
        }

        public List<JobSeeker> GetByCity(int cityId) {
            return this.jobSeekerService.GetByCity(cityId);
        }

        public List<JobSeeker> GetByCountry(int countryId) {
            return this.jobSeekerService.GetByCountry(countryId);
        }

        public List<JobSeeker> GetBySiteReference(int siteReferenceId) {
            return this.jobSeekerService.GetBySiteReference(siteReferenceId);
        }
        
        public void CommitChanges() {
            // Only forwards; this client holds nothing of its own to commit.
            this.jobSeekerService.CommitChanges();
        }
    }
}
