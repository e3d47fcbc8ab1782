/*
 * Declares sub-industry data access with the shared members plus a filter by parent industry.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ISubIndustryService
    {
        List<SubIndustry> GetAll();
        SubIndustry GetById(int subIndustryId);
        List<SubIndustry> Find(string conditionString);
        void Insert(SubIndustry subIndustry);
        void Update(SubIndustry subIndustry);
        void Delete(SubIndustry subIndustry);
        /// <summary>
        /// Takes an industry id as used by IIndustryService.GetById.
        /// </summary>
        List<SubIndustry> GetByIndustry(int industryId);
        void CommitChanges();
    }
}
