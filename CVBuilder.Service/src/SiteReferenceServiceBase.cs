/*
 * Serves the ISiteReferenceService members through one repository keyed by SiteReferenceId. Reads
 * and Find are returned exactly as the repository produces them. Insert hands over a new entity
 * built from five properties. Update and Delete reload the stored entity by id and act on it. The
 * one repository field is shared by every member.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class SiteReferenceServiceBase:ISiteReferenceService 
    {
        /// <summary>
        /// Created per service instance; protected and writable, so a derived class can substitute
        /// another ISiteReferenceRepository.
        /// </summary>
        protected CVBuilder.DataAccess.ISiteReferenceRepository siteReferenceRepository = new CVBuilder.DataAccess.SiteReferenceRepository();
        #region ISiteReferenceService Members
        public virtual List<CVBuilder.Entities.SiteReference> GetAll() 
        {
            return siteReferenceRepository.GetAll();
        }
        public virtual CVBuilder.Entities.SiteReference GetById(int siteReferenceId)
        {
            return siteReferenceRepository.GetById(siteReferenceId);
        }
        public virtual List<CVBuilder.Entities.SiteReference>Find(string conditionString)
        {
            return siteReferenceRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.SiteReference siteReference)
        {
			// The repository receives this new instance, built from the five copied values, rather
			// than the caller's object.
			CVBuilder.Entities.SiteReference tmpLoc = new CVBuilder.Entities.SiteReference();
            tmpLoc.SiteReferenceId =  siteReference.SiteReferenceId;
            tmpLoc.arSiteReferenceName =  siteReference.arSiteReferenceName;
            tmpLoc.Created =  siteReference.Created;
            tmpLoc.enSiteReferenceName =  siteReference.enSiteReferenceName;
            tmpLoc.LastUpdated =  siteReference.LastUpdated;
            siteReferenceRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.SiteReference siteReference)
        {
			// A null result for SiteReferenceId makes the first assignment throw, so the record
			// must already exist. Every listed property, timestamps included, takes the argument's
			// value.
			CVBuilder.Entities.SiteReference tmpLoc = siteReferenceRepository.GetById(siteReference.SiteReferenceId);
            tmpLoc.SiteReferenceId  = siteReference.SiteReferenceId;
            tmpLoc.arSiteReferenceName  = siteReference.arSiteReferenceName;
            tmpLoc.Created  = siteReference.Created;
            tmpLoc.enSiteReferenceName  = siteReference.enSiteReferenceName;
            tmpLoc.LastUpdated  = siteReference.LastUpdated;
            siteReferenceRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.SiteReference siteReference)
        {
			// The argument supplies only its key; the instance fetched for that key is the one
			// deleted.
			CVBuilder.Entities.SiteReference tmpLoc = siteReferenceRepository.GetById(siteReference.SiteReferenceId);
            siteReferenceRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            siteReferenceRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
