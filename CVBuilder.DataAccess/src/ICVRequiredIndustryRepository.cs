/*
 * Declares the contract for CVRequiredIndustry records, whose key pairs a CV id with a
 * sub-industry id. Beside the shared find, count, insert, update, delete and CommitChanges
 * members, it adds lookups by either key part.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICVRequiredIndustryRepository
    {
        List<CVRequiredIndustry> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CVRequiredIndustry> GetAll(params string[] attachedProperties);

        /// <summary>
        /// The key order here is CV id first, then sub-industry id. Both are int, so a swapped call
        /// compiles and silently asks for a different pair.
        /// </summary>
        CVRequiredIndustry GetById(int cVId, int subIndustryId, params string[] attachedProperties);

        List<CVRequiredIndustry> GetByCurriculumVitae(int cVId, params string[] attachedProperties);

        List<CVRequiredIndustry> GetBySubIndustry(int subIndustryId, params string[] attachedProperties);

        void Insert(CVRequiredIndustry cVRequiredIndustry, params string[] attachedProperties);

        void Insert(List<CVRequiredIndustry> cVRequiredIndustryList, params string[] attachedProperties);

        void Update(CVRequiredIndustry cVRequiredIndustry, params string[] attachedProperties);

        void Update(List<CVRequiredIndustry> cVRequiredIndustryList, params string[] attachedProperties);

        void Delete(CVRequiredIndustry cVRequiredIndustry);

        void Delete(List<CVRequiredIndustry> cVRequiredIndustryList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
