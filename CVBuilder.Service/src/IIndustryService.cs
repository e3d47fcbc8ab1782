/*
 * Declares industry data access with the shared members; an industry id is the key that
 * ISubIndustryService.GetByIndustry filters on.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IIndustryService
    {
        List<Industry> GetAll();
        Industry GetById(int industryId);
        List<Industry> Find(string conditionString);
        void Insert(Industry industry);
        void Update(Industry industry);
        void Delete(Industry industry);
        void CommitChanges();
    }
}
