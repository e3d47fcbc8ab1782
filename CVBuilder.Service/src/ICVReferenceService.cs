/*
 * Contract for CV reference services: fetch by int id or condition string, insert, update, delete,
 * commit, and a list per CV.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVReferenceService
	{
		List<CVReference> GetAll();
		CVReference GetById(int referenceId);
		List<CVReference> Find(string conditionString);
		void Insert(CVReference cVReference);
		void Update(CVReference cVReference);
		void Delete(CVReference cVReference);
		List<CVReference> GetByCurriculumVitae(int cVId);
		void CommitChanges();
	}
}
