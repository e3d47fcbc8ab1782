/*
 * Puts the ICVReferenceService members over one reference repository, passing reads straight
 * through and shaping only the objects sent on writes. Insert copies nine properties into a new
 * CVReference. Update and Delete look up the stored entity by ReferenceId and work on that
 * instance rather than on the caller's object. All members share the single repository field
 * created with the service.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CVReferenceServiceBase:ICVReferenceService 
    {
        /// <summary>
        /// Created once per service instance. It is protected and writable, so a derived class can
        /// substitute another ICVReferenceRepository.
        /// </summary>
        protected CVBuilder.DataAccess.ICVReferenceRepository cVReferenceRepository = new CVBuilder.DataAccess.CVReferenceRepository();
        #region ICVReferenceService Members
        public virtual List<CVBuilder.Entities.CVReference> GetAll() 
        {
            return cVReferenceRepository.GetAll();
        }
        public virtual CVBuilder.Entities.CVReference GetById(int referenceId)
        {
            return cVReferenceRepository.GetById(referenceId);
        }
        public virtual List<CVBuilder.Entities.CVReference>Find(string conditionString)
        {
            return cVReferenceRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.CVReference cVReference)
        {
			// The repository receives a fresh CVReference holding only the nine copied values;
			// nothing else from the caller's instance is carried over.
			CVBuilder.Entities.CVReference tmpLoc = new CVBuilder.Entities.CVReference();
            tmpLoc.ReferenceId =  cVReference.ReferenceId;
            tmpLoc.CompanyName =  cVReference.CompanyName;
            tmpLoc.Created =  cVReference.Created;
            tmpLoc.CVId =  cVReference.CVId;
            tmpLoc.Email =  cVReference.Email;
            tmpLoc.JobTitle =  cVReference.JobTitle;
            tmpLoc.LastUpdated =  cVReference.LastUpdated;
            tmpLoc.Phone =  cVReference.Phone;
            tmpLoc.ReferenceName =  cVReference.ReferenceName;
            cVReferenceRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.CVReference cVReference)
        {
			// The stored reference must exist for ReferenceId, or the first assignment throws on a
			// null result. Every listed property is overwritten, Created and LastUpdated included,
			// so partial objects blank out fields.
			CVBuilder.Entities.CVReference tmpLoc = cVReferenceRepository.GetById(cVReference.ReferenceId);
            tmpLoc.ReferenceId  = cVReference.ReferenceId;
            tmpLoc.CompanyName  = cVReference.CompanyName;
            tmpLoc.Created  = cVReference.Created;
            tmpLoc.CVId  = cVReference.CVId;
            tmpLoc.Email  = cVReference.Email;
            tmpLoc.JobTitle  = cVReference.JobTitle;
            tmpLoc.LastUpdated  = cVReference.LastUpdated;
            tmpLoc.Phone  = cVReference.Phone;
            tmpLoc.ReferenceName  = cVReference.ReferenceName;
            cVReferenceRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.CVReference cVReference)
        {
			// The caller's object supplies only its key; the loaded instance is what gets deleted.
			CVBuilder.Entities.CVReference tmpLoc = cVReferenceRepository.GetById(cVReference.ReferenceId);
            cVReferenceRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.CVReference> GetByCurriculumVitae(int cVId)
        {
            return cVReferenceRepository.GetByCurriculumVitae(cVId);
        }
        public virtual void CommitChanges()
        {
            cVReferenceRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
