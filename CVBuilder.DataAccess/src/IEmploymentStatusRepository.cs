/*
 * Declares the contract for EmploymentStatus records with an int id and the same search, count,
 * write, delete and CommitChanges members as the other lookup tables.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IEmploymentStatusRepository
    {
        List<EmploymentStatus> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<EmploymentStatus> GetAll(params string[] attachedProperties);

        EmploymentStatus GetById(int employmentStatusId, params string[] attachedProperties);

        void Insert(EmploymentStatus employmentStatus, params string[] attachedProperties);

        void Insert(List<EmploymentStatus> employmentStatusList, params string[] attachedProperties);

        void Update(EmploymentStatus employmentStatus, params string[] attachedProperties);

        void Update(List<EmploymentStatus> employmentStatusList, params string[] attachedProperties);

        void Delete(EmploymentStatus employmentStatus);

        void Delete(List<EmploymentStatus> employmentStatusList);

        /// <summary>
        /// The condition string is the only argument, so which rows go depends wholly on how an
        /// implementation reads that string.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
