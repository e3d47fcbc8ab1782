/*
 * Gives CVExperience records a business layer by passing each call to one repository object made
 * with the service. Reads and the city, country, CV and sub-industry lookups return the
 * repository's results unchanged. Insert copies the argument onto a fresh entity, while Update and
 * Delete first fetch the stored record by ExperienceId and act on that fetched instance. None of
 * the writes commits, so callers finish with CommitChanges on the same instance.
 */
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CVExperience business logic base class.
	/// </summary>
	public abstract class CVExperienceServiceBase : ICVExperienceService
	{
		/// <summary>
		/// Created inline, so each service instance has its own repository; because it is
		/// protected, a subclass can swap in another ICVExperienceRepository.
		/// </summary>
		protected ICVExperienceRepository cVExperienceRepository = new CVExperienceRepository();

		public virtual List<CVExperience> GetAll()
		{			
			return cVExperienceRepository.GetAll();
		}
		
		public virtual CVExperience GetById(int experienceId)
		{
			return cVExperienceRepository.GetById(experienceId);
		}
		
		public virtual List<CVExperience> Find(string conditionString)
		{
			// The condition string reaches the repository untouched, so its syntax is whatever
			// that repository accepts.
			return cVExperienceRepository.Find(conditionString);
		}
		
		public virtual void Insert(CVExperience cVExperience)
		{
			// The repository gets a new object instead of the argument, holding only the
			// properties copied below; anything not listed keeps its default.
			CVExperience cVExperienceToInsert = new CVExperience();
			//Copy values to insert
			cVExperienceToInsert.ExperienceId = cVExperience.ExperienceId;
			cVExperienceToInsert.CityId = cVExperience.CityId;
			cVExperienceToInsert.CityName = cVExperience.CityName;
			cVExperienceToInsert.CompanyName = cVExperience.CompanyName;
			cVExperienceToInsert.CountryId = cVExperience.CountryId;
			cVExperienceToInsert.Created = cVExperience.Created;
			cVExperienceToInsert.CVId = cVExperience.CVId;
			cVExperienceToInsert.EndMonth = cVExperience.EndMonth;
			cVExperienceToInsert.EndYear = cVExperience.EndYear;
			cVExperienceToInsert.IsStillWork = cVExperience.IsStillWork;
			cVExperienceToInsert.JobTitle = cVExperience.JobTitle;
			cVExperienceToInsert.LastUpdated = cVExperience.LastUpdated;
			cVExperienceToInsert.Notes = cVExperience.Notes;
			cVExperienceToInsert.StartMonth = cVExperience.StartMonth;
			cVExperienceToInsert.StartYear = cVExperience.StartYear;
			cVExperienceToInsert.SubIndustryId = cVExperience.SubIndustryId;
			cVExperienceRepository.Insert(cVExperienceToInsert);
		}
		
		public virtual void Update(CVExperience cVExperience)
		{
			// The stored record is changed in place; if GetById returns null, the first assignment
			// throws NullReferenceException before the repository is called.
			CVExperience cVExperienceToUpdate = cVExperienceRepository.GetById(cVExperience.ExperienceId);
			//Copy values to update
			cVExperienceToUpdate.ExperienceId = cVExperience.ExperienceId;
			// Every listed property is overwritten, Created included: an argument holding only a
			// new JobTitle also replaces CompanyName, Notes and the rest with its own values.
			cVExperienceToUpdate.CityId = cVExperience.CityId;
			cVExperienceToUpdate.CityName = cVExperience.CityName;
			cVExperienceToUpdate.CompanyName = cVExperience.CompanyName;
			cVExperienceToUpdate.CountryId = cVExperience.CountryId;
			cVExperienceToUpdate.Created = cVExperience.Created;
			cVExperienceToUpdate.CVId = cVExperience.CVId;
			cVExperienceToUpdate.EndMonth = cVExperience.EndMonth;
			cVExperienceToUpdate.EndYear = cVExperience.EndYear;
			cVExperienceToUpdate.IsStillWork = cVExperience.IsStillWork;
			cVExperienceToUpdate.JobTitle = cVExperience.JobTitle;
			cVExperienceToUpdate.LastUpdated = cVExperience.LastUpdated;
			cVExperienceToUpdate.Notes = cVExperience.Notes;
			cVExperienceToUpdate.StartMonth = cVExperience.StartMonth;
			cVExperienceToUpdate.StartYear = cVExperience.StartYear;
			cVExperienceToUpdate.SubIndustryId = cVExperience.SubIndustryId;
			cVExperienceRepository.Update(cVExperienceToUpdate);
		}
		
		public virtual void Delete(CVExperience cVExperience)
		{
			// Only ExperienceId is read from the argument; the instance the repository returned is
			// what gets deleted.
			CVExperience cVExperienceToDelete = cVExperienceRepository.GetById(cVExperience.ExperienceId);
			cVExperienceRepository.Delete(cVExperienceToDelete);
		}
		
		public virtual List<CVExperience> GetByCity(int cityId)
		{			
			return cVExperienceRepository.GetByCity(cityId);
		}
		
		public virtual List<CVExperience> GetByCountry(int countryId)
		{			
			return cVExperienceRepository.GetByCountry(countryId);
		}
		
		public virtual List<CVExperience> GetByCurriculumVitae(int cVId)
		{			
			return cVExperienceRepository.GetByCurriculumVitae(cVId);
		}
		
		public virtual List<CVExperience> GetBySubIndustry(int subIndustryId)
		{			
			return cVExperienceRepository.GetBySubIndustry(subIndustryId);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves what Insert, Update and Delete left with this instance's repository.
			cVExperienceRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
