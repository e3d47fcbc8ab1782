/*
 * Declares the contract for Country records: search and count by condition string, fetch all or by
 * int id, single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICountryRepository
    {
        List<Country> Find(string conditionString, params string[] attachedProperties);
        /// <summary>
        /// FindCount takes only the condition and no attachedProperties, so it returns a number
        /// rather than loaded entities.
        /// </summary>
        int FindCount(string conditionString);
        List<Country> GetAll(params string[] attachedProperties);

        Country GetById(int countryId, params string[] attachedProperties);

        void Insert(Country country, params string[] attachedProperties);

        void Insert(List<Country> countryList, params string[] attachedProperties);

        void Update(Country country, params string[] attachedProperties);

        void Update(List<Country> countryList, params string[] attachedProperties);

        void Delete(Country country);

        void Delete(List<Country> countryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
