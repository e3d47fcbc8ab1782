/*
 * Provides the ICountryService members over one country repository, with no lookups beyond GetAll,
 * GetById and Find. Reads are forwarded as they are. Insert builds a new Country from seven copied
 * properties. Update and Delete load the stored country by CountryId and operate on that instance.
 * The repository field is the only state.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class CountryServiceBase:ICountryService 
    {
        /// <summary>
        /// Built once per service instance and replaceable by a derived class through this
        /// protected field.
        /// </summary>
        protected CVBuilder.DataAccess.ICountryRepository countryRepository = new CVBuilder.DataAccess.CountryRepository();
        #region ICountryService Members
        public virtual List<CVBuilder.Entities.Country> GetAll() 
        {
            return countryRepository.GetAll();
        }
        public virtual CVBuilder.Entities.Country GetById(int countryId)
        {
            return countryRepository.GetById(countryId);
        }
        public virtual List<CVBuilder.Entities.Country>Find(string conditionString)
        {
            return countryRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.Country country)
        {
			// The repository gets a new Country with the seven values below; properties not listed
			// keep their constructor defaults.
			CVBuilder.Entities.Country tmpLoc = new CVBuilder.Entities.Country();
            tmpLoc.CountryId =  country.CountryId;
            tmpLoc.arCountryName =  country.arCountryName;
            tmpLoc.CountryLogo =  country.CountryLogo;
            tmpLoc.Created =  country.Created;
            tmpLoc.enCountryName =  country.enCountryName;
            tmpLoc.LastUpdated =  country.LastUpdated;
            tmpLoc.NoOFJobs =  country.NoOFJobs;
            countryRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.Country country)
        {
			// The country must exist for CountryId, otherwise the null result throws on the first
			// assignment. All seven properties are replaced, so NoOFJobs and Created must be sent
			// with their current values to keep them.
			CVBuilder.Entities.Country tmpLoc = countryRepository.GetById(country.CountryId);
            tmpLoc.CountryId  = country.CountryId;
            tmpLoc.arCountryName  = country.arCountryName;
            tmpLoc.CountryLogo  = country.CountryLogo;
            tmpLoc.Created  = country.Created;
            tmpLoc.enCountryName  = country.enCountryName;
            tmpLoc.LastUpdated  = country.LastUpdated;
            tmpLoc.NoOFJobs  = country.NoOFJobs;
            countryRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.Country country)
        {
			// Deletes the instance returned for CountryId, ignoring the argument's other values.
			CVBuilder.Entities.Country tmpLoc = countryRepository.GetById(country.CountryId);
            countryRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            countryRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
