/*
 * Declares the contract for EducationDegree records: condition search and count, fetch all or by
 * int id, single and list writes, three delete overloads and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IEducationDegreeRepository
    {
        List<EducationDegree> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<EducationDegree> GetAll(params string[] attachedProperties);

        EducationDegree GetById(int educationDegreeId, params string[] attachedProperties);

        void Insert(EducationDegree educationDegree, params string[] attachedProperties);

        /// <summary>
        /// Passing a List&lt;EducationDegree&gt; binds to this overload rather than the
        /// single-entity one, since a list is not an EducationDegree.
        /// </summary>
        void Insert(List<EducationDegree> educationDegreeList, params string[] attachedProperties);

        void Update(EducationDegree educationDegree, params string[] attachedProperties);

        void Update(List<EducationDegree> educationDegreeList, params string[] attachedProperties);

        void Delete(EducationDegree educationDegree);

        void Delete(List<EducationDegree> educationDegreeList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
