/*
 * Declares the contract for Country data access: listing all, lookup by integer id, search by a
 * condition string, insert, update, delete and a separate CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ICountryService
    {
        List<Country> GetAll();
        Country GetById(int countryId);
        List<Country> Find(string conditionString);
        void Insert(Country country);
        void Update(Country country);
        void Delete(Country country);
        void CommitChanges();
    }
}
