/*
 * Contract for career-level services: fetch all, by int id or condition string, insert, update,
 * delete and commit.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICareerLevelService
	{
		List<CareerLevel> GetAll();
		CareerLevel GetById(int careeLevelId);
		List<CareerLevel> Find(string conditionString);
		void Insert(CareerLevel careerLevel);
		void Update(CareerLevel careerLevel);
		void Delete(CareerLevel careerLevel);
		void CommitChanges();
	}
}
