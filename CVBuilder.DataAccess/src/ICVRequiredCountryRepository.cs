/*
 * Declares the data-access contract for CVRequiredCountry records. Each record is keyed by a
 * country id and a CV id together. The contract offers queries by either half, search and counting
 * by condition string, single and list insert, update and delete, and a separate CommitChanges
 * step.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICVRequiredCountryRepository
    {
        List<CVRequiredCountry> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CVRequiredCountry> GetAll(params string[] attachedProperties);

        /// <summary>
        /// Both key parts are int, so a call with countryId and cVId swapped still compiles.
        /// Callers must pass the country id first.
        /// </summary>
        CVRequiredCountry GetById(int countryId, int cVId, params string[] attachedProperties);

        List<CVRequiredCountry> GetByCountry(int countryId, params string[] attachedProperties);

        List<CVRequiredCountry> GetByCurriculumVitae(int cVId, params string[] attachedProperties);

        void Insert(CVRequiredCountry cVRequiredCountry, params string[] attachedProperties);

        void Insert(List<CVRequiredCountry> cVRequiredCountryList, params string[] attachedProperties);

        void Update(CVRequiredCountry cVRequiredCountry, params string[] attachedProperties);

        void Update(List<CVRequiredCountry> cVRequiredCountryList, params string[] attachedProperties);

        void Delete(CVRequiredCountry cVRequiredCountry);

        void Delete(List<CVRequiredCountry> cVRequiredCountryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
