/*
 * Declares site reference data access with the shared members; its integer ids are what
 * IJobSeekerService.GetBySiteReference filters on.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ISiteReferenceService
    {
        List<SiteReference> GetAll();
        SiteReference GetById(int siteReferenceId);
        List<SiteReference> Find(string conditionString);
        void Insert(SiteReference siteReference);
        void Update(SiteReference siteReference);
        void Delete(SiteReference siteReference);
        void CommitChanges();
    }
}
