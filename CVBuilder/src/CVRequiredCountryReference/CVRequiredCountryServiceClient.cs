/*
 * Passes required-country operations for CVs straight through to one ICVRequiredCountryService
 * owned by each client. A record is identified by a country id together with a CV id. Lookups
 * exist by either half of that pair, as do a free-text Find and an explicit CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CVRequiredCountryReference
{
    public class CVRequiredCountryServiceClient
    {
        #region Common Methods
        /// <summary>
        /// Every client gets a separate service object; the protected field lets a subclass supply
        /// a different implementation.
        /// </summary>
        protected ICVRequiredCountryService cVRequiredCountryService = new CVRequiredCountryService();
        public List<CVRequiredCountry> GetAll()
        {
            return cVRequiredCountryService.GetAll();
        }
        /// <summary>
        /// Both halves of the key are required, country id first and CV id second, in the same
        /// order the service takes them.
        /// </summary>
        public CVRequiredCountry GetById(int countryId, int cVId)
        {
            return cVRequiredCountryService.GetById(countryId, cVId);
        }
        public List<CVRequiredCountry> Find(string conditionString)
        {
            return cVRequiredCountryService.Find(conditionString);
        }
        public void Insert(CVRequiredCountry cVRequiredCountry)
        {
            cVRequiredCountryService.Insert(cVRequiredCountry);
        }
        public void Update(CVRequiredCountry cVRequiredCountry)
        {
            cVRequiredCountryService.Update(cVRequiredCountry);
        }
        public void Delete(CVRequiredCountry cVRequiredCountry)
        {
            cVRequiredCountryService.Delete(cVRequiredCountry);
        }
        #endregion

        #region Common Methods for Reference
        /// <summary>
        /// Returns all records that share one country id, across every CV.
        /// </summary>
        public List<CVRequiredCountry> GetByCountry(int countryId)
        {
            return cVRequiredCountryService.GetByCountry(countryId);
        }
        /// <summary>
        /// Returns all required countries recorded for a single CV id.
        /// </summary>
        public List<CVRequiredCountry> GetByCurriculumVitae(int cVId)
        {
            return cVRequiredCountryService.GetByCurriculumVitae(cVId);
        }
        #endregion
        #region CommitChanges
        public void CommitChanges()
        {
            cVRequiredCountryService.CommitChanges();
        }
        #endregion


    }

}
