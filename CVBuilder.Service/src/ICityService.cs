/*
 * Contract for city services: CRUD by int id, condition-string Find, commit, and a list of cities
 * per country.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICityService
	{
		List<City> GetAll();
		City GetById(int cityId);
		List<City> Find(string conditionString);
		void Insert(City city);
		void Update(City city);
		void Delete(City city);
		List<City> GetByCountry(int countryId);
		void CommitChanges();
	}
}
