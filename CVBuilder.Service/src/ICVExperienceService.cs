/*
 * Contract for CV experience services: fetch by int id or condition string, insert, update, delete
 * and commit, plus lists filtered by city, country, CV or sub-industry.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVExperienceService
	{
		List<CVExperience> GetAll();
		CVExperience GetById(int experienceId);
		List<CVExperience> Find(string conditionString);
		void Insert(CVExperience cVExperience);
		void Update(CVExperience cVExperience);
		void Delete(CVExperience cVExperience);
		List<CVExperience> GetByCity(int cityId);
		List<CVExperience> GetByCountry(int countryId);
		List<CVExperience> GetByCurriculumVitae(int cVId);
		List<CVExperience> GetBySubIndustry(int subIndustryId);
		void CommitChanges();
	}
}
