/*
 * Exposes the rows that pair a CV with a country through one repository, where a row is addressed
 * by the pair CountryId and CVId rather than by a single id. Reads and the two foreign-key lookups
 * are forwarded unchanged. Insert copies four properties into a new entity. Update and Delete
 * reload the stored row by the pair first. The repository field is the only shared state.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CVRequiredCountryServiceBase:ICVRequiredCountryService 
    {
        /// <summary>
        /// One repository per service instance; a derived class may replace it through this
        /// protected field.
        /// </summary>
        protected CVBuilder.DataAccess.ICVRequiredCountryRepository cVRequiredCountryRepository = new CVBuilder.DataAccess.CVRequiredCountryRepository();
        #region ICVRequiredCountryService Members
        public virtual List<CVBuilder.Entities.CVRequiredCountry> GetAll() 
        {
            return cVRequiredCountryRepository.GetAll();
        }
        /// <summary>
        /// Argument order is country first, then CV, which is the reverse of the CV-first order
        /// used by the required-industry service.
        /// </summary>
        public virtual CVBuilder.Entities.CVRequiredCountry GetById(int countryId, int cVId)
        {
            return cVRequiredCountryRepository.GetById(countryId, cVId);
        }
        public virtual List<CVBuilder.Entities.CVRequiredCountry>Find(string conditionString)
        {
            return cVRequiredCountryRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.CVRequiredCountry cVRequiredCountry)
        {
			// Only the key pair and the two timestamps are copied into the new entity.
			CVBuilder.Entities.CVRequiredCountry tmpLoc = new CVBuilder.Entities.CVRequiredCountry();
            tmpLoc.CountryId =  cVRequiredCountry.CountryId;
            tmpLoc.CVId =  cVRequiredCountry.CVId;
            tmpLoc.Created =  cVRequiredCountry.Created;
            tmpLoc.LastUpdated =  cVRequiredCountry.LastUpdated;
            cVRequiredCountryRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.CVRequiredCountry cVRequiredCountry)
        {
			// The pair used for the lookup is written back unchanged, so only Created and
			// LastUpdated can differ. Passing a different pair addresses a different stored row,
			// and a missing row makes the first assignment throw.
			CVBuilder.Entities.CVRequiredCountry tmpLoc = cVRequiredCountryRepository.GetById(cVRequiredCountry.CountryId, cVRequiredCountry.CVId);
            tmpLoc.CountryId  = cVRequiredCountry.CountryId;
            tmpLoc.CVId  = cVRequiredCountry.CVId;
            tmpLoc.Created  = cVRequiredCountry.Created;
            tmpLoc.LastUpdated  = cVRequiredCountry.LastUpdated;
            cVRequiredCountryRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.CVRequiredCountry cVRequiredCountry)
        {
			// Deletes the stored row found for the pair; any other values on the argument are
			// ignored.
			CVBuilder.Entities.CVRequiredCountry tmpLoc = cVRequiredCountryRepository.GetById(cVRequiredCountry.CountryId, cVRequiredCountry.CVId);
            cVRequiredCountryRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.CVRequiredCountry> GetByCountry(int countryId)
        {
            return cVRequiredCountryRepository.GetByCountry(countryId);
        }
        /// <summary>
        /// Returns every country row linked to the given CV, as the repository builds the list.
        /// </summary>
        public virtual List<CVBuilder.Entities.CVRequiredCountry> GetByCurriculumVitae(int cVId)
        {
            return cVRequiredCountryRepository.GetByCurriculumVitae(cVId);
        }
        public virtual void CommitChanges()
        {
            cVRequiredCountryRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
