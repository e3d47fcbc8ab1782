/*
 * Declares the contract for SubIndustry records with an int id. It adds a lookup of all
 * sub-industries under one industry id to the shared search, count, write, delete and
 * CommitChanges members.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ISubIndustryRepository
    {
        List<SubIndustry> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<SubIndustry> GetAll(params string[] attachedProperties);

        SubIndustry GetById(int subIndustryId, params string[] attachedProperties);

        /// <summary>
        /// industryId is a plain int, so this lookup cannot be called with null to ask for
        /// sub-industries with no industry.
        /// </summary>
        List<SubIndustry> GetByIndustry(int industryId, params string[] attachedProperties);

        void Insert(SubIndustry subIndustry, params string[] attachedProperties);

        void Insert(List<SubIndustry> subIndustryList, params string[] attachedProperties);

        void Update(SubIndustry subIndustry, params string[] attachedProperties);

        void Update(List<SubIndustry> subIndustryList, params string[] attachedProperties);

        void Delete(SubIndustry subIndustry);

        void Delete(List<SubIndustry> subIndustryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
