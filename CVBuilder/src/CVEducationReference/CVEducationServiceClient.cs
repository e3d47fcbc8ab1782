/*
 * Forwards every education operation for CVs to a single ICVEducationService that each client
 * creates for itself. Covered operations include reading, searching, inserting, updating,
 * deleting, lookups by city, country, CV or degree id, and committing. GetMaxId is the one method
 * that skips the service and queries Program.DB directly.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;
using CVBuilder;
using CVBuilder.UI;

namespace CVEducationReference
{
    public class CVEducationServiceClient
    {
        #region Common Methods

        /// <summary>
        /// Each client instance builds its own service object, and the field is protected so a
        /// derived client can swap in another ICVEducationService.
        /// </summary>
        protected ICVEducationService cVEducationService = new CVEducationService();
        public List<CVEducation> GetAll()
        {
            return cVEducationService.GetAll();
        }
        public CVEducation GetById(int educationId)
        {
            return cVEducationService.GetById(educationId);
        }
        /// <summary>
        /// The condition text goes to the service unchanged; this class neither checks nor escapes
        /// it.
        /// </summary>
        public List<CVEducation> Find(string conditionString)
        {
            return cVEducationService.Find(conditionString);
        }
        public void Insert(CVEducation cVEducation)
        {
            cVEducationService.Insert(cVEducation);
        }
        public void Update(CVEducation cVEducation)
        {
            cVEducationService.Update(cVEducation);
        }
        public void Delete(CVEducation cVEducation)
        {
            cVEducationService.Delete(cVEducation);
        }
        #endregion

        #region Common Methods for Reference
        public List<CVEducation> GetByCity(int cityId)
        {
            return cVEducationService.GetByCity(cityId);
        }
        public List<CVEducation> GetByCountry(int countryId)
        {
            return cVEducationService.GetByCountry(countryId);
        }
        public List<CVEducation> GetByCurriculumVitae(int cVId)
        {
            return cVEducationService.GetByCurriculumVitae(cVId);
        }
        public List<CVEducation> GetByEducationDegree(int educationDegreeId)
        {
            return cVEducationService.GetByEducationDegree(educationDegreeId);
        }
        #endregion
        #region CommitChanges
        /// <summary>
        /// Commit is exposed as its own call, apart from Insert, Update and Delete, so callers
        /// invoke it explicitly on this same client.
        /// </summary>
        public void CommitChanges()
        {
            cVEducationService.CommitChanges();
        }
        #endregion
        /// <summary>
        /// Asks the database for the highest EducationId in the CVEducation table. Any exception is
        /// swallowed and returned as 0, so a caller cannot tell a failed query from a real maximum
        /// of 0.
        /// </summary>
        public int GetMaxId()
        {
            try
            {
                return Program.DB.GetMaxId("CVEducation", "EducationId");
            }
            catch
            {
                return 0;
            }
        }

    }
}
