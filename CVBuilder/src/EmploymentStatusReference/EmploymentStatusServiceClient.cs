/*
 * Pass-through client for employment statuses. Each method forwards to one EmploymentStatusService
 * that belongs to this client and returns its result unchanged. Only GetById and Find are offered
 * as lookups.
 */
namespace EmploymentStatusReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class EmploymentStatusServiceClient {
        /// <summary>
        /// One instance per client, used by every method below.
        /// </summary>
        protected IEmploymentStatusService employmentStatusService = new CVBuilder.Service.EmploymentStatusService();

        public List<EmploymentStatus> GetAll() {
            return this.employmentStatusService.GetAll();
        }

        public EmploymentStatus GetById(int employmentStatusId) {
            return this.employmentStatusService.GetById(employmentStatusId);
        }

        public List<EmploymentStatus> Find(string conditionString) {
            return this.employmentStatusService.Find(conditionString);
        }

        public void Insert(EmploymentStatus employmentStatus) {
            this.employmentStatusService.Insert(employmentStatus);
        }

        public void Update(EmploymentStatus employmentStatus) {
            this.employmentStatusService.Update(employmentStatus);
        }

        public void Delete(EmploymentStatus employmentStatus) {
            this.employmentStatusService.Delete(employmentStatus);
        }

        public void CommitChanges() {
            // Only forwards; nothing is buffered in this client.
            this.employmentStatusService.CommitChanges();
        }
    }
}
