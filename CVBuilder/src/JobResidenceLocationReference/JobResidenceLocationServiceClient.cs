/*
 * Pass-through client for job residence locations, which link a country to a job. Each method
 * forwards to one JobResidenceLocationService and returns its result unchanged. GetByCountry and
 * GetByJob each filter on one half of the pair.
 */
namespace JobResidenceLocationReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class JobResidenceLocationServiceClient {
        /// <summary>
        /// One service object per client, shared by all its methods.
        /// </summary>
        protected IJobResidenceLocationService jobResidenceLocationService = new CVBuilder.Service.JobResidenceLocationService();

        public List<JobResidenceLocation> GetAll() {
            return this.jobResidenceLocationService.GetAll();
        }

        public JobResidenceLocation GetById(int countryId, int jobId) {
            // Argument order is country id then job id, the reverse of
            // JobIndustryServiceClient.GetById, which takes the job id first; for country 3 and
            // job 7, call GetById(3, 7).
            return this.jobResidenceLocationService.GetById(countryId, jobId);
        }

        public List<JobResidenceLocation> Find(string conditionString) {
            return this.jobResidenceLocationService.Find(conditionString);
        }

        public void Insert(JobResidenceLocation jobResidenceLocation) {
            this.jobResidenceLocationService.Insert(jobResidenceLocation);
        }

        public void Update(JobResidenceLocation jobResidenceLocation) {
            this.jobResidenceLocationService.Update(jobResidenceLocation);
        }

        public void Delete(JobResidenceLocation jobResidenceLocation) {
            this.jobResidenceLocationService.Delete(jobResidenceLocation);
        }

        public List<JobResidenceLocation> GetByCountry(int countryId) {
            return this.jobResidenceLocationService.GetByCountry(countryId);
        }

        public List<JobResidenceLocation> GetByJob(int jobId) {
            return this.jobResidenceLocationService.GetByJob(jobId);
        }

        public void CommitChanges() {
            this.jobResidenceLocationService.CommitChanges();
        }
    }
}
