/*
 * Contract for required-industry entries of a CV. GetById takes the pair cVId then subIndustryId,
 * the reverse position of the CV id in ICVRequiredCountryService.GetById.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public interface ICVRequiredIndustryService
	{
		List<CVRequiredIndustry> GetAll();
		CVRequiredIndustry GetById(int cVId,int subIndustryId);
		List<CVRequiredIndustry> Find(string conditionString);
		void Insert(CVRequiredIndustry cVRequiredIndustry);
		void Update(CVRequiredIndustry cVRequiredIndustry);
		void Delete(CVRequiredIndustry cVRequiredIndustry);
		List<CVRequiredIndustry> GetByCurriculumVitae(int cVId);
		List<CVRequiredIndustry> GetBySubIndustry(int subIndustryId);
		void CommitChanges();
	}
}
