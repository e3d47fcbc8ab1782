/*
 * Declares education degree data access with list, integer-id lookup, condition-string search,
 * insert, update, delete and a separate CommitChanges member; IJobService.GetByEducationDegree
 * filters on these ids.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface IEducationDegreeService
    {
        List<EducationDegree> GetAll();
        EducationDegree GetById(int educationDegreeId);
        List<EducationDegree> Find(string conditionString);
        void Insert(EducationDegree educationDegree);
        void Update(EducationDegree educationDegree);
        void Delete(EducationDegree educationDegree);
        void CommitChanges();
    }
}
