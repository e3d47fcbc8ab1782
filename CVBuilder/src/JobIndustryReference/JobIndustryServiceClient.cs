/*
 * Pass-through client for job–industry links. Each method forwards to one JobIndustryService and
 * returns its result. A link is identified by a pair of ids, so GetById needs both, while GetByJob
 * and GetBySubIndustry filter on one side of the pair.
 */
namespace JobIndustryReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class JobIndustryServiceClient {
        /// <summary>
        /// Created with the client, and every method uses it.
        /// </summary>
        protected IJobIndustryService jobIndustryService = new CVBuilder.Service.JobIndustryService();

        public List<JobIndustry> GetAll() {
            return this.jobIndustryService.GetAll();
        }

        public JobIndustry GetById(int jobId, int subIndustryId) {
            // Both key parts are required, job id first and sub-industry id second.
            return this.jobIndustryService.GetById(jobId, subIndustryId);
        }

        public List<JobIndustry> Find(string conditionString) {
            return this.jobIndustryService.Find(conditionString);
        }

        public void Insert(JobIndustry jobIndustry) {
            this.jobIndustryService.Insert(jobIndustry);
        }

        public void Update(JobIndustry jobIndustry) {
            this.jobIndustryService.Update(jobIndustry);
        }

        public void Delete(JobIndustry jobIndustry) {
            this.jobIndustryService.Delete(jobIndustry);
        }

        public List<JobIndustry> GetByJob(int jobId) {
            return this.jobIndustryService.GetByJob(jobId);
        }

        public List<JobIndustry> GetBySubIndustry(int subIndustryId) {
            return this.jobIndustryService.GetBySubIndustry(subIndustryId);
        }

        public void CommitChanges() {
            this.jobIndustryService.CommitChanges();
        }
    }
}
