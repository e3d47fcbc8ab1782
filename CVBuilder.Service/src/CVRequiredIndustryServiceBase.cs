/*
 * Manages the rows linking a CV to a sub-industry through one repository, keyed by the pair CVId
 * and SubIndustryId. Lookups by either side and Find go straight to the repository. Insert builds
 * a new entity from four values. Update and Delete first fetch the stored row for the pair and act
 * on that instance. Every member relies on the one repository field created with the service.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CVRequiredIndustryServiceBase:ICVRequiredIndustryService 
    {
        /// <summary>
        /// Constructed per service instance; the protected, writable field lets a derived class
        /// supply another ICVRequiredIndustryRepository.
        /// </summary>
        protected CVBuilder.DataAccess.ICVRequiredIndustryRepository cVRequiredIndustryRepository = new CVBuilder.DataAccess.CVRequiredIndustryRepository();
        #region ICVRequiredIndustryService Members
        public virtual List<CVBuilder.Entities.CVRequiredIndustry> GetAll() 
        {
            return cVRequiredIndustryRepository.GetAll();
        }
        /// <summary>
        /// Argument order is CV first, then sub-industry, which is the opposite of the
        /// country-first order in the required-country service.
        /// </summary>
        public virtual CVBuilder.Entities.CVRequiredIndustry GetById(int cVId, int subIndustryId)
        {
            return cVRequiredIndustryRepository.GetById(cVId, subIndustryId);
        }
        public virtual List<CVBuilder.Entities.CVRequiredIndustry>Find(string conditionString)
        {
            return cVRequiredIndustryRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.CVRequiredIndustry cVRequiredIndustry)
        {
			// The new entity carries only CVId, SubIndustryId, Created and LastUpdated.
			CVBuilder.Entities.CVRequiredIndustry tmpLoc = new CVBuilder.Entities.CVRequiredIndustry();
            tmpLoc.CVId =  cVRequiredIndustry.CVId;
            tmpLoc.SubIndustryId =  cVRequiredIndustry.SubIndustryId;
            tmpLoc.Created =  cVRequiredIndustry.Created;
            tmpLoc.LastUpdated =  cVRequiredIndustry.LastUpdated;
            cVRequiredIndustryRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.CVRequiredIndustry cVRequiredIndustry)
        {
			// The two key values are reassigned to what they were looked up by, so an update can
			// change only the timestamps. If no row exists for the pair, the null result throws at
			// the first assignment.
			CVBuilder.Entities.CVRequiredIndustry tmpLoc = cVRequiredIndustryRepository.GetById(cVRequiredIndustry.CVId, cVRequiredIndustry.SubIndustryId);
            tmpLoc.CVId  = cVRequiredIndustry.CVId;
            tmpLoc.SubIndustryId  = cVRequiredIndustry.SubIndustryId;
            tmpLoc.Created  = cVRequiredIndustry.Created;
            tmpLoc.LastUpdated  = cVRequiredIndustry.LastUpdated;
            cVRequiredIndustryRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.CVRequiredIndustry cVRequiredIndustry)
        {
			// Only the key pair is taken from the argument; the repository's own instance is
			// deleted.
			CVBuilder.Entities.CVRequiredIndustry tmpLoc = cVRequiredIndustryRepository.GetById(cVRequiredIndustry.CVId, cVRequiredIndustry.SubIndustryId);
            cVRequiredIndustryRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.CVRequiredIndustry> GetByCurriculumVitae(int cVId)
        {
            return cVRequiredIndustryRepository.GetByCurriculumVitae(cVId);
        }
        public virtual List<CVBuilder.Entities.CVRequiredIndustry> GetBySubIndustry(int subIndustryId)
        {
            return cVRequiredIndustryRepository.GetBySubIndustry(subIndustryId);
        }
        public virtual void CommitChanges()
        {
            cVRequiredIndustryRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
