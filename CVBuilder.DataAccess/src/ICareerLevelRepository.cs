/*
 * Declares the contract for CareerLevel records: condition-string search and count, fetch all or
 * by int id, single and list writes, delete by entity, list or condition, and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICareerLevelRepository
    {
        /// <summary>
        /// With no property names given, attachedProperties arrives as an empty array. An explicit
        /// null argument passes a null array instead.
        /// </summary>
        List<CareerLevel> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CareerLevel> GetAll(params string[] attachedProperties);

        CareerLevel GetById(int careeLevelId, params string[] attachedProperties);

        void Insert(CareerLevel careerLevel, params string[] attachedProperties);

        void Insert(List<CareerLevel> careerLevelList, params string[] attachedProperties);

        void Update(CareerLevel careerLevel, params string[] attachedProperties);

        void Update(List<CareerLevel> careerLevelList, params string[] attachedProperties);

        void Delete(CareerLevel careerLevel);

        void Delete(List<CareerLevel> careerLevelList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
