/*
 * Gives City records a business layer that forwards reads, Find and the country lookup to a
 * repository owned by each service instance. Writes copy the argument's fields onto a new entity
 * or onto the record fetched by CityId, and are saved only by CommitChanges.
 */
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// City business logic base class.
	/// </summary>
	public abstract class CityServiceBase : ICityService
	{
		protected ICityRepository cityRepository = new CityRepository();

		public virtual List<City> GetAll()
		{			
			return cityRepository.GetAll();
		}
		
		public virtual City GetById(int cityId)
		{
			return cityRepository.GetById(cityId);
		}
		
		public virtual List<City> Find(string conditionString)
		{
			return cityRepository.Find(conditionString);
		}
		
		public virtual void Insert(City city)
		{
			// A new City is filled so only the seven properties below, including LastUpdates and
			// NoOFJobs, reach the repository.
			City cityToInsert = new City();
			//Copy values to insert
			cityToInsert.CityId = city.CityId;
			cityToInsert.arCityName = city.arCityName;
			cityToInsert.CountryId = city.CountryId;
			cityToInsert.Created = city.Created;
			cityToInsert.enCityName = city.enCityName;
			cityToInsert.LastUpdates = city.LastUpdates;
			cityToInsert.NoOFJobs = city.NoOFJobs;
			cityRepository.Insert(cityToInsert);
		}
		
		public virtual void Update(City city)
		{
			// Fetching by CityId first means the update acts on the stored instance; a null result
			// makes the following assignment throw.
			City cityToUpdate = cityRepository.GetById(city.CityId);
			//Copy values to update
			cityToUpdate.CityId = city.CityId;
			// Every property is replaced, so a caller changing only enCityName must still pass the
			// current arCityName, CountryId and NoOFJobs.
			cityToUpdate.arCityName = city.arCityName;
			cityToUpdate.CountryId = city.CountryId;
			cityToUpdate.Created = city.Created;
			cityToUpdate.enCityName = city.enCityName;
			cityToUpdate.LastUpdates = city.LastUpdates;
			cityToUpdate.NoOFJobs = city.NoOFJobs;
			cityRepository.Update(cityToUpdate);
		}
		
		public virtual void Delete(City city)
		{
			City cityToDelete = cityRepository.GetById(city.CityId);
			cityRepository.Delete(cityToDelete);
		}
		
		public virtual List<City> GetByCountry(int countryId)
		{			
			// Returns the repository's list of cities for one country unchanged.
			return cityRepository.GetByCountry(countryId);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves what the writes above left with this instance's repository.
			cityRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
