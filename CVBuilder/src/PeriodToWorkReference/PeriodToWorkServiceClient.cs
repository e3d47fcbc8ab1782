/*
 * Pass-through client for period-to-work values. Each method forwards to one PeriodToWorkService
 * owned by the client and returns its result unchanged. There are no filtered lookups beyond
 * GetById and Find.
 */
namespace PeriodToWorkReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class PeriodToWorkServiceClient {
        /// <summary>
        /// One instance per client, used by all methods.
        /// </summary>
        protected IPeriodToWorkService periodToWorkService = new CVBuilder.Service.PeriodToWorkService();

        public List<PeriodToWork> GetAll() {
            return this.periodToWorkService.GetAll();
        }

        public PeriodToWork GetById(int periodToWorkId) {
            return this.periodToWorkService.GetById(periodToWorkId);
        }

        public List<PeriodToWork> Find(string conditionString) {
            return this.periodToWorkService.Find(conditionString);
        }

        public void Insert(PeriodToWork periodToWork) {
            this.periodToWorkService.Insert(periodToWork);
        }

        public void Update(PeriodToWork periodToWork) {
            this.periodToWorkService.Update(periodToWork);
        }

        public void Delete(PeriodToWork periodToWork) {
            this.periodToWorkService.Delete(periodToWork);
        }

        public void CommitChanges() {
            // Only forwards; the client buffers nothing.
            this.periodToWorkService.CommitChanges();
        }
    }
}
