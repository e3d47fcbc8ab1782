/*
 * Pass-through client for visa statuses. Each method forwards to one VisaStatusService created
 * with the client and returns its result unchanged. Only GetById and Find are offered as lookups.
 */
namespace VisaStatusReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;
    
    public class VisaStatusServiceClient {
        /// <summary>
        /// Shared by every method of this client instance.
        /// </summary>
        protected IVisaStatusService visaStatusService = new CVBuilder.Service.VisaStatusService();

        public List<VisaStatus> GetAll() {
            return this.visaStatusService.GetAll();
        }

        public VisaStatus GetById(int visaStatusId) {
            return this.visaStatusService.GetById(visaStatusId);
        }

        public List<VisaStatus> Find(string conditionString) {
            return this.visaStatusService.Find(conditionString);
        }

        public void Insert(VisaStatus visaStatus) {
            this.visaStatusService.Insert(visaStatus);
        }

        public void Update(VisaStatus visaStatus) {
            this.visaStatusService.Update(visaStatus);
        }

        public void Delete(VisaStatus visaStatus) {
            this.visaStatusService.Delete(visaStatus);
        }

        public void CommitChanges() {
            // Only forwards; no state lives in this client.
            this.visaStatusService.CommitChanges();
        }
    }
}
