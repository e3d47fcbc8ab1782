/*
 * Wraps a CV reference service in a client-style class. Every method except GetMaxId forwards its
 * arguments to the service created with the client and returns that service's result unchanged.
 * GetMaxId skips the service and queries a shared static database object instead.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace CVReferenceReference
{
    public class CVReferenceServiceClient
    {
        /// <summary>
        /// Each client builds its own service instance. The field is protected and typed as the
        /// interface, so a subclass may assign another implementation.
        /// </summary>
        protected ICVReferenceService cVReferenceService = new CVReferenceService();

        public List<CVReference> GetAll()
        {
            return cVReferenceService.GetAll();
        }

        public CVReference GetById(int referenceId)
        {
            return cVReferenceService.GetById(referenceId);
        }

        public List<CVReference> Find(string conditionString)
        {
            return cVReferenceService.Find(conditionString);
        }

        public void Insert(CVReference cVReference)
        {
            cVReferenceService.Insert(cVReference);
        }

        public void Update(CVReference cVReference)
        {
            cVReferenceService.Update(cVReference);
        }

        public void Delete(CVReference cVReference)
        {
            cVReferenceService.Delete(cVReference);
        }

        public List<CVReference> GetByCurriculumVitae(int cVId)
        {
            return cVReferenceService.GetByCurriculumVitae(cVId);
        }

        public void CommitChanges()
        {
            cVReferenceService.CommitChanges();
        }

        public int GetMaxId()
        {
            try
            {
                // Calls the static Program.DB directly with the strings "CVReference" and
                // "ReferenceId", not through cVReferenceService.
                return CVBuilder.UI.Program.DB.GetMaxId("CVReference", "ReferenceId");
            }
            catch
            {
                // Any exception is caught and turned into 0, so a caller cannot tell a failure
                // from a genuine 0.
                return 0;
            }
        }
    }
}
