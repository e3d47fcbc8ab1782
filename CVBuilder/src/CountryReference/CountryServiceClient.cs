/*
 * Forwards Country reads and changes to an ICountryService held in a protected field and created
 * once per client instance. No method adds checks or handles errors, so return values and
 * exceptions from the service pass to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CountryReference {
    public class CountryServiceClient {

	protected ICountryService countryService = new CountryService();

        #region ICountryService Members

        public List<Country> GetAll() {
            return countryService.GetAll();
        }

        public Country GetById(int countryId) {
            return countryService.GetById(countryId);
        }

        /// <summary>
        /// The condition string is not checked here before it reaches the service.
        /// </summary>
        public List<Country> Find(String conditionString) {
            return countryService.Find(conditionString);
        }

        public void Insert(Country country) {
            countryService.Insert(country);
        }

        public void Update(Country country) {
            countryService.Update(country);
        }

        public void Delete(Country country) {
            countryService.Delete(country);
        }

        public void CommitChanges() {
            countryService.CommitChanges();
        }

        #endregion
    }
}
