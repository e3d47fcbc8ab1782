/*
 * Declares employment status data access; its integer ids are what ICurriculumVitaeService and
 * IJobService take in their GetByEmploymentStatus filters.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IEmploymentStatusService
    {
        List<EmploymentStatus> GetAll();
        EmploymentStatus GetById(int employmentStatusId);
        List<EmploymentStatus> Find(string conditionString);
        void Insert(EmploymentStatus employmentStatus);
        void Update(EmploymentStatus employmentStatus);
        void Delete(EmploymentStatus employmentStatus);
        void CommitChanges();
    }
}
