/*
 * Wraps one education repository behind the ICVEducationService members: reads and lookups are
 * forwarded unchanged, and only the write methods shape what the repository receives. Insert
 * builds a fresh entity from the caller's values. Update and Delete first load the stored entity
 * by EducationId and then act on that loaded instance. The repository field is the only state, and
 * every member goes through it, so a derived class that replaces the field redirects all of them.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CVEducationServiceBase:ICVEducationService 
    {
        /// <summary>
        /// Each service instance builds its own CVEducationRepository here. Because the field is
        /// protected and not readonly, a derived class may assign another ICVEducationRepository
        /// before the members are used.
        /// </summary>
        protected CVBuilder.DataAccess.ICVEducationRepository cVEducationRepository = new CVBuilder.DataAccess.CVEducationRepository();
        #region ICVEducationService Members
        public virtual List<CVBuilder.Entities.CVEducation> GetAll() 
        {
            return cVEducationRepository.GetAll();
        }
        public virtual CVBuilder.Entities.CVEducation GetById(int educationId)
        {
            return cVEducationRepository.GetById(educationId);
        }
        /// <summary>
        /// conditionString reaches the repository untouched; the service adds no checking, so its
        /// accepted format is whatever the repository's Find defines.
        /// </summary>
        public virtual List<CVBuilder.Entities.CVEducation>Find(string conditionString)
        {
            return cVEducationRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.CVEducation cVEducation)
        {
			// The repository gets a new CVEducation, not the caller's object. Only the fifteen
			// properties copied below reach it, and any other property keeps what the
			// parameterless constructor sets. A null argument throws at the first read.
			CVBuilder.Entities.CVEducation tmpLoc = new CVBuilder.Entities.CVEducation();
            tmpLoc.EducationId =  cVEducation.EducationId;
            tmpLoc.CityId =  cVEducation.CityId;
            tmpLoc.CityName =  cVEducation.CityName;
            tmpLoc.CountryId =  cVEducation.CountryId;
            tmpLoc.Created =  cVEducation.Created;
            tmpLoc.CVId =  cVEducation.CVId;
            tmpLoc.EducationDegreeId =  cVEducation.EducationDegreeId;
            tmpLoc.EndMonth =  cVEducation.EndMonth;
            tmpLoc.EndYear =  cVEducation.EndYear;
            tmpLoc.InstituteName =  cVEducation.InstituteName;
            tmpLoc.LastUpdated =  cVEducation.LastUpdated;
            tmpLoc.Major =  cVEducation.Major;
            tmpLoc.Notes =  cVEducation.Notes;
            tmpLoc.StartMonth =  cVEducation.StartMonth;
            tmpLoc.StartYear =  cVEducation.StartYear;
            cVEducationRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.CVEducation cVEducation)
        {
			// The record must already exist under EducationId, since a null result from GetById
			// would throw at the first assignment. Created is copied along with everything else,
			// so a caller that leaves it unset replaces the stored creation time.
			CVBuilder.Entities.CVEducation tmpLoc = cVEducationRepository.GetById(cVEducation.EducationId);
            tmpLoc.EducationId  = cVEducation.EducationId;
            tmpLoc.CityId  = cVEducation.CityId;
            tmpLoc.CityName  = cVEducation.CityName;
            tmpLoc.CountryId  = cVEducation.CountryId;
            tmpLoc.Created  = cVEducation.Created;
            tmpLoc.CVId  = cVEducation.CVId;
            tmpLoc.EducationDegreeId  = cVEducation.EducationDegreeId;
            tmpLoc.EndMonth  = cVEducation.EndMonth;
            tmpLoc.EndYear  = cVEducation.EndYear;
            tmpLoc.InstituteName  = cVEducation.InstituteName;
            tmpLoc.LastUpdated  = cVEducation.LastUpdated;
            tmpLoc.Major  = cVEducation.Major;
            tmpLoc.Notes  = cVEducation.Notes;
            tmpLoc.StartMonth  = cVEducation.StartMonth;
            tmpLoc.StartYear  = cVEducation.StartYear;
            cVEducationRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.CVEducation cVEducation)
        {
			// Only EducationId is read from the argument, so the entity deleted is the instance
			// the repository returns for that key.
			CVBuilder.Entities.CVEducation tmpLoc = cVEducationRepository.GetById(cVEducation.EducationId);
            cVEducationRepository.Delete(tmpLoc);
        }
        public virtual List<CVBuilder.Entities.CVEducation> GetByCity(int cityId)
        {
            return cVEducationRepository.GetByCity(cityId);
        }
        public virtual List<CVBuilder.Entities.CVEducation> GetByCountry(int countryId)
        {
            return cVEducationRepository.GetByCountry(countryId);
        }
        /// <summary>
        /// Returns the repository's list directly; the service neither copies nor filters it.
        /// </summary>
        public virtual List<CVBuilder.Entities.CVEducation> GetByCurriculumVitae(int cVId)
        {
            return cVEducationRepository.GetByCurriculumVitae(cVId);
        }
        public virtual List<CVBuilder.Entities.CVEducation> GetByEducationDegree(int educationDegreeId)
        {
            return cVEducationRepository.GetByEducationDegree(educationDegreeId);
        }
        public virtual void CommitChanges()
        {
            cVEducationRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
