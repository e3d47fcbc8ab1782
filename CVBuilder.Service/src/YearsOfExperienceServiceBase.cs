/*
 * Provides the IYearsOfExperienceService members over one repository keyed by YearsOfExperinceId.
 * Reads and Find are forwarded unchanged. Insert builds a new entity from five properties. Update
 * and Delete reload the stored entity by id and operate on that instance. The repository field is
 * the only state and is created with each service.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class YearsOfExperienceServiceBase:IYearsOfExperienceService 
    {
        /// <summary>
        /// Protected and writable, so a derived class can supply another
        /// IYearsOfExperienceRepository.
        /// </summary>
        protected CVBuilder.DataAccess.IYearsOfExperienceRepository yearsOfExperienceRepository = new CVBuilder.DataAccess.YearsOfExperienceRepository();
        #region IYearsOfExperienceService Members
        public virtual List<CVBuilder.Entities.YearsOfExperience> GetAll() 
        {
            return yearsOfExperienceRepository.GetAll();
        }
        /// <summary>
        /// The parameter and key property keep the spelling YearsOfExperinceId, so callers and
        /// overrides must use that name.
        /// </summary>
        public virtual CVBuilder.Entities.YearsOfExperience GetById(int yearsOfExperinceId)
        {
            return yearsOfExperienceRepository.GetById(yearsOfExperinceId);
        }
        public virtual List<CVBuilder.Entities.YearsOfExperience>Find(string conditionString)
        {
            return yearsOfExperienceRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.YearsOfExperience yearsOfExperience)
        {
			// The new entity carries the id, both count properties and the two timestamps; the
			// caller's object is not passed on.
			CVBuilder.Entities.YearsOfExperience tmpLoc = new CVBuilder.Entities.YearsOfExperience();
            tmpLoc.YearsOfExperinceId =  yearsOfExperience.YearsOfExperinceId;
            tmpLoc.arYearsCount =  yearsOfExperience.arYearsCount;
            tmpLoc.Created =  yearsOfExperience.Created;
            tmpLoc.enYearsCount =  yearsOfExperience.enYearsCount;
            tmpLoc.LastUpdated =  yearsOfExperience.LastUpdated;
            yearsOfExperienceRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.YearsOfExperience yearsOfExperience)
        {
			// The stored entity must exist for YearsOfExperinceId, or the first assignment throws
			// on null. All five properties are replaced, Created included.
			CVBuilder.Entities.YearsOfExperience tmpLoc = yearsOfExperienceRepository.GetById(yearsOfExperience.YearsOfExperinceId);
            tmpLoc.YearsOfExperinceId  = yearsOfExperience.YearsOfExperinceId;
            tmpLoc.arYearsCount  = yearsOfExperience.arYearsCount;
            tmpLoc.Created  = yearsOfExperience.Created;
            tmpLoc.enYearsCount  = yearsOfExperience.enYearsCount;
            tmpLoc.LastUpdated  = yearsOfExperience.LastUpdated;
            yearsOfExperienceRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.YearsOfExperience yearsOfExperience)
        {
			// Only the key is read from the argument, and the loaded instance is deleted.
			CVBuilder.Entities.YearsOfExperience tmpLoc = yearsOfExperienceRepository.GetById(yearsOfExperience.YearsOfExperinceId);
            yearsOfExperienceRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            yearsOfExperienceRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
