/*
 * Contract for CV education services: fetch by int id or condition string, insert, update, delete
 * and commit, plus lists filtered by city, country, CV or education degree.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVEducationService
	{
		List<CVEducation> GetAll();
		CVEducation GetById(int educationId);
		List<CVEducation> Find(string conditionString);
		void Insert(CVEducation cVEducation);
		void Update(CVEducation cVEducation);
		void Delete(CVEducation cVEducation);
		List<CVEducation> GetByCity(int cityId);
		List<CVEducation> GetByCountry(int countryId);
		List<CVEducation> GetByCurriculumVitae(int cVId);
		List<CVEducation> GetByEducationDegree(int educationDegreeId);
		void CommitChanges();
	}
}
