/*
 * Forwards create, read, update, delete and lookup calls for CVRequiredIndustry records to an
 * ICVRequiredIndustryService without changing arguments or results. Each client instance creates
 * its own CVRequiredIndustryService in a field initializer, and every method calls through that
 * one field. Exceptions and null results from the service therefore reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CVRequiredIndustryReference {
    public class CVRequiredIndustryServiceClient {

	/// <summary>
	/// Protected and not readonly, so a subclass can replace the service that every method forwards
	/// to.
	/// </summary>
	protected ICVRequiredIndustryService cVRequiredIndustryService = new CVRequiredIndustryService();

        #region ICVRequiredIndustryService Members

        public List<CVRequiredIndustry> GetAll() {
            return cVRequiredIndustryService.GetAll();
        }

        /// <summary>
        /// Both ints pass through in this order, and the compiler will not catch swapped arguments
        /// because the types match.
        /// </summary>
        public CVRequiredIndustry GetById(int cVId, int subIndustryId) {
            return cVRequiredIndustryService.GetById(cVId, subIndustryId);
        }

        public List<CVRequiredIndustry> Find(String conditionString) {
            return cVRequiredIndustryService.Find(conditionString);
        }

        public void Insert(CVRequiredIndustry cVRequiredIndustry) {
            cVRequiredIndustryService.Insert(cVRequiredIndustry);
        }

        public void Update(CVRequiredIndustry cVRequiredIndustry) {
            cVRequiredIndustryService.Update(cVRequiredIndustry);
        }

        public void Delete(CVRequiredIndustry cVRequiredIndustry) {
            cVRequiredIndustryService.Delete(cVRequiredIndustry);
        }

        public List<CVRequiredIndustry> GetByCurriculumVitae(int cVId) {
            return cVRequiredIndustryService.GetByCurriculumVitae(cVId);
        }

        public List<CVRequiredIndustry> GetBySubIndustry(int subIndustryId) {
            return cVRequiredIndustryService.GetBySubIndustry(subIndustryId);
        }

        public void CommitChanges() {
            cVRequiredIndustryService.CommitChanges();
        }

        #endregion
    }
}
