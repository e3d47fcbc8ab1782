/*
 * Declares the contract for PeriodToWork records with an int id and the shared search, count,
 * write, delete and CommitChanges members.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IPeriodToWorkRepository
    {
        List<PeriodToWork> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<PeriodToWork> GetAll(params string[] attachedProperties);

        /// <summary>
        /// GetById returns one PeriodToWork, while Find and GetAll return lists. What GetById
        /// yields for an unknown id is not fixed by this contract.
        /// </summary>
        PeriodToWork GetById(int periodToWorkId, params string[] attachedProperties);

        void Insert(PeriodToWork periodToWork, params string[] attachedProperties);

        void Insert(List<PeriodToWork> periodToWorkList, params string[] attachedProperties);

        void Update(PeriodToWork periodToWork, params string[] attachedProperties);

        void Update(List<PeriodToWork> periodToWorkList, params string[] attachedProperties);

        void Delete(PeriodToWork periodToWork);

        void Delete(List<PeriodToWork> periodToWorkList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
