/*
 * Declares visa status data access with the shared members; its integer ids are what
 * ICurriculumVitaeService.GetByVisaStatus filters on.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IVisaStatusService
    {
        List<VisaStatus> GetAll();
        VisaStatus GetById(int visaStatusId);
        List<VisaStatus> Find(string conditionString);
        void Insert(VisaStatus visaStatus);
        void Update(VisaStatus visaStatus);
        void Delete(VisaStatus visaStatus);
        void CommitChanges();
    }
}
