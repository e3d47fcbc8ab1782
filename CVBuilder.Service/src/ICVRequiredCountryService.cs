/*
 * Contract for required-country entries of a CV. GetById needs two ints, countryId then cVId,
 * because an entry is keyed by the pair; each part also has its own filter.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVRequiredCountryService
	{
		List<CVRequiredCountry> GetAll();
		CVRequiredCountry GetById(int countryId,int cVId);
		List<CVRequiredCountry> Find(string conditionString);
		void Insert(CVRequiredCountry cVRequiredCountry);
		void Update(CVRequiredCountry cVRequiredCountry);
		void Delete(CVRequiredCountry cVRequiredCountry);
		List<CVRequiredCountry> GetByCountry(int countryId);
		List<CVRequiredCountry> GetByCurriculumVitae(int cVId);
		void CommitChanges();
	}
}
