/*
 * Declares the contract for City records with an int id. Alongside the shared find, count, write,
 * delete and CommitChanges members, it adds a lookup of cities by country id.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICityRepository
    {
        List<City> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<City> GetAll(params string[] attachedProperties);

        City GetById(int cityId, params string[] attachedProperties);

        List<City> GetByCountry(int countryId, params string[] attachedProperties);

        void Insert(City city, params string[] attachedProperties);

        void Insert(List<City> cityList, params string[] attachedProperties);

        void Update(City city, params string[] attachedProperties);

        void Update(List<City> cityList, params string[] attachedProperties);

        void Delete(City city);

        void Delete(List<City> cityList);

        /// <summary>
        /// A literal null passed to Delete matches the entity, list and string overloads equally.
        /// It will not compile without a cast.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
