/*
 * Declares period-to-work data access with the shared members; its integer ids are what
 * ICurriculumVitaeService.GetByPeriodToWork filters on.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IPeriodToWorkService
    {
        List<PeriodToWork> GetAll();
        PeriodToWork GetById(int periodToWorkId);
        List<PeriodToWork> Find(string conditionString);
        void Insert(PeriodToWork periodToWork);
        void Update(PeriodToWork periodToWork);
        void Delete(PeriodToWork periodToWork);
        void CommitChanges();
    }
}
