/*
 * Passes CareerLevel queries and changes straight through to an ICareerLevelService, adding no
 * checks, caching or error handling. A new CareerLevelService is created for each client instance
 * and every member forwards to it, so results, nulls and exceptions come back exactly as the
 * service gives them.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CareerLevelReference {
    public class CareerLevelServiceClient {

	protected ICareerLevelService careerLevelService = new CareerLevelService();

        #region ICareerLevelService Members

        public List<CareerLevel> GetAll() {
            return careerLevelService.GetAll();
        }

        public CareerLevel GetById(int careeLevelId) {
            return careerLevelService.GetById(careeLevelId);
        }

        /// <summary>
        /// The condition string goes to the service without any validation here.
        /// </summary>
        public List<CareerLevel> Find(String conditionString) {
            return careerLevelService.Find(conditionString);
        }

        public void Insert(CareerLevel careerLevel) {
            careerLevelService.Insert(careerLevel);
        }

        public void Update(CareerLevel careerLevel) {
            careerLevelService.Update(careerLevel);
        }

        public void Delete(CareerLevel careerLevel) {
            careerLevelService.Delete(careerLevel);
        }

        public void CommitChanges() {
            careerLevelService.CommitChanges();
        }

        #endregion
    }
}
