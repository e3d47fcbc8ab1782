/*
 * Wraps an ICityService so callers can read and change City records; each method forwards its
 * arguments to the service created for this client and returns whatever that service returns.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CityReference {
    public class CityServiceClient {

	protected ICityService cityService = new CityService();

        #region ICityService Members

        public List<City> GetAll() {
            return cityService.GetAll();
        }

        public City GetById(int cityId) {
            return cityService.GetById(cityId);
        }

        public List<City> Find(String conditionString) {
            return cityService.Find(conditionString);
        }

        public void Insert(City city) {
            cityService.Insert(city);
        }

        public void Update(City city) {
            cityService.Update(city);
        }

        public void Delete(City city) {
            cityService.Delete(city);
        }

        /// <summary>
        /// Filtering by country is done by the service; this method only passes the id along.
        /// </summary>
        public List<City> GetByCountry(int countryId) {
            return cityService.GetByCountry(countryId);
        }

        public void CommitChanges() {
            cityService.CommitChanges();
        }

        #endregion
    }
}
