/*
 * Passes experience-record operations (reading, searching, inserting, updating, deleting and
 * committing) through to an ICVExperienceService created with the client. GetMaxId alone bypasses
 * that service and queries Program.DB directly.
 */
using System.Collections.Generic;
using CVBuilder.Service;
using CVBuilder.Entities;
using CVBuilder.UI;

namespace CVExperienceReference
{
	public class CVExperienceServiceClient
	{
		/// <summary>
		/// Each client creates its own CVExperienceService when constructed. The field is
		/// protected, so a subclass can assign a different ICVExperienceService.
		/// </summary>
		protected ICVExperienceService cVExperienceService = new CVExperienceService();

	public List<CVExperience> GetAll() {
		return cVExperienceService.GetAll();
	}
	public CVExperience GetById(int experienceId) {
		return cVExperienceService.GetById(experienceId);
	}
	public List<CVExperience> Find(string conditionString) {
		return cVExperienceService.Find(conditionString);
	}
	public void Insert(CVExperience cVExperience) {
		cVExperienceService.Insert(cVExperience);
	}
	public void Update(CVExperience cVExperience) {
		cVExperienceService.Update(cVExperience);
	}
	public void Delete(CVExperience cVExperience) {
		cVExperienceService.Delete(cVExperience);
	}

	public List<CVExperience> GetByCity(int cityId) {
		return cVExperienceService.GetByCity(cityId);
	}
	public List<CVExperience> GetByCountry(int countryId) {
		return cVExperienceService.GetByCountry(countryId);
	}
	public List<CVExperience> GetByCurriculumVitae(int cVId) {
		return cVExperienceService.GetByCurriculumVitae(cVId);
	}
	public List<CVExperience> GetBySubIndustry(int subIndustryId) {
		return cVExperienceService.GetBySubIndustry(subIndustryId);
	}
	public void CommitChanges()
	{
		cVExperienceService.CommitChanges();
	}
    /// <summary>
    /// Asks Program.DB for the largest "ExperienceId" in "CVExperience". Any exception is caught
    /// and 0 is returned, so callers see a failure as 0.
    /// </summary>
    public int GetMaxId()
    {
        try
        {
            return Program.DB.GetMaxId("CVExperience", "ExperienceId");
        }
        catch
        {
            return 0;
        }
    }
	}
}
