/*
 * Pass-through client for education degrees: each method hands its argument to one
 * EducationDegreeService created with the client and returns that service's result unchanged. It
 * offers no lookups beyond GetById and Find.
 */
namespace EducationDegreeReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;

    public class EducationDegreeServiceClient {
        /// <summary>
        /// Created once per client, and every method uses it.
        /// </summary>
        protected IEducationDegreeService educationDegreeService = new CVBuilder.Service.EducationDegreeService();

        public List<EducationDegree> GetAll() {
            return this.educationDegreeService.GetAll();
        }

        public EducationDegree GetById(int educationDegreeId) {
            return this.educationDegreeService.GetById(educationDegreeId);
        }

        public List<EducationDegree> Find(string conditionString) {
            return this.educationDegreeService.Find(conditionString);
        }

        public void Insert(EducationDegree educationDegree) {
            this.educationDegreeService.Insert(educationDegree);
        }

        public void Update(EducationDegree educationDegree) {
            this.educationDegreeService.Update(educationDegree);
        }

        public void Delete(EducationDegree educationDegree) {
            this.educationDegreeService.Delete(educationDegree);
        }
        public void CommitChanges() {
            // Only forwards; the client holds no state to flush itself.
            this.educationDegreeService.CommitChanges();
        }
    }
}
