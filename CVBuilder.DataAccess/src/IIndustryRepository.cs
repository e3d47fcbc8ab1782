/*
 * Declares the contract for Industry records: search and count by condition string, fetch all or
 * by int id, single and list writes, deletes and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IIndustryRepository
    {
        List<Industry> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<Industry> GetAll(params string[] attachedProperties);

        /// <summary>
        /// Sub-industries are not fetched here. The sub-industry repository looks them up by
        /// industry id.
        /// </summary>
        Industry GetById(int industryId, params string[] attachedProperties);

        void Insert(Industry industry, params string[] attachedProperties);

        void Insert(List<Industry> industryList, params string[] attachedProperties);

        void Update(Industry industry, params string[] attachedProperties);

        void Update(List<Industry> industryList, params string[] attachedProperties);

        void Delete(Industry industry);

        void Delete(List<Industry> industryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
