/*
 * Gives CurriculumVitae records a business layer that forwards each call to one repository created
 * with the service instance. Reads, Find and six lookups, by job seeker Guid and by career level,
 * period to work, visa status, years of experience and employment status, return repository
 * results unchanged. Insert fills a new entity from the argument; Update and Delete first fetch
 * the stored CV by CVId and act on that instance. Completion, the Is*Full flags and the counters
 * are copied as given, never computed here. Writes are saved only by CommitChanges on the same
 * instance.
 */
using System;
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CurriculumVitae business logic base class.
	/// </summary>
	public abstract class CurriculumVitaeServiceBase : ICurriculumVitaeService
	{
		/// <summary>
		/// Each service instance owns its own repository; being protected, it can be replaced by a
		/// subclass.
		/// </summary>
		protected ICurriculumVitaeRepository curriculumVitaeRepository = new CurriculumVitaeRepository();

		public virtual List<CurriculumVitae> GetAll()
		{			
			return curriculumVitaeRepository.GetAll();
		}
		
		public virtual CurriculumVitae GetById(int cVId)
		{
			return curriculumVitaeRepository.GetById(cVId);
		}
		
		public virtual List<CurriculumVitae> Find(string conditionString)
		{
			// Passes the condition string through unchanged; the repository defines what it
			// accepts.
			return curriculumVitaeRepository.Find(conditionString);
		}
		
		public virtual void Insert(CurriculumVitae curriculumVitae)
		{
			// Only the properties assigned below reach the repository; anything else on the
			// argument keeps its default on the new entity.
			CurriculumVitae curriculumVitaeToInsert = new CurriculumVitae();
			//Copy values to insert
			curriculumVitaeToInsert.CVId = curriculumVitae.CVId;
			curriculumVitaeToInsert.CareerLevelId = curriculumVitae.CareerLevelId;
			curriculumVitaeToInsert.CareerObjective = curriculumVitae.CareerObjective;
			// Completion and the six Is*Full flags are stored exactly as the caller set them; no
			// code here checks them against the other fields.
			curriculumVitaeToInsert.Completion = curriculumVitae.Completion;
			curriculumVitaeToInsert.Created = curriculumVitae.Created;
			curriculumVitaeToInsert.CVRefNumber = curriculumVitae.CVRefNumber;
			curriculumVitaeToInsert.EmploymentStatusId = curriculumVitae.EmploymentStatusId;
			curriculumVitaeToInsert.HasExperience = curriculumVitae.HasExperience;
			curriculumVitaeToInsert.IsCareerFull = curriculumVitae.IsCareerFull;
			curriculumVitaeToInsert.IsEduFull = curriculumVitae.IsEduFull;
			curriculumVitaeToInsert.IsExpFull = curriculumVitae.IsExpFull;
			curriculumVitaeToInsert.IsLangFull = curriculumVitae.IsLangFull;
			curriculumVitaeToInsert.IsRefFull = curriculumVitae.IsRefFull;
			curriculumVitaeToInsert.IsSkillFull = curriculumVitae.IsSkillFull;
			curriculumVitaeToInsert.JobseekerId = curriculumVitae.JobseekerId;
			curriculumVitaeToInsert.jsPhoto = curriculumVitae.jsPhoto;
			curriculumVitaeToInsert.jsPhotoName = curriculumVitae.jsPhotoName;
			curriculumVitaeToInsert.LastMonthSalary = curriculumVitae.LastMonthSalary;
			curriculumVitaeToInsert.LastUpdated = curriculumVitae.LastUpdated;
			curriculumVitaeToInsert.LeastMonthSalary = curriculumVitae.LeastMonthSalary;
			curriculumVitaeToInsert.NumberOfSearch = curriculumVitae.NumberOfSearch;
			// The view and search counters are copied too, so a caller's value replaces the stored
			// one.
			curriculumVitaeToInsert.NumberOfViews = curriculumVitae.NumberOfViews;
			curriculumVitaeToInsert.PeriodToWorkId = curriculumVitae.PeriodToWorkId;
			curriculumVitaeToInsert.Permission = curriculumVitae.Permission;
			curriculumVitaeToInsert.RequiredJobTitle = curriculumVitae.RequiredJobTitle;
			curriculumVitaeToInsert.VisaStatusId = curriculumVitae.VisaStatusId;
			curriculumVitaeToInsert.YearsOfExperinceId = curriculumVitae.YearsOfExperinceId;
			curriculumVitaeRepository.Insert(curriculumVitaeToInsert);
		}
		
		public virtual void Update(CurriculumVitae curriculumVitae)
		{
			// The stored CV is changed in place; a null from GetById makes the next assignment
			// throw NullReferenceException, so nothing is updated.
			CurriculumVitae curriculumVitaeToUpdate = curriculumVitaeRepository.GetById(curriculumVitae.CVId);
			//Copy values to update
			curriculumVitaeToUpdate.CVId = curriculumVitae.CVId;
			curriculumVitaeToUpdate.CareerLevelId = curriculumVitae.CareerLevelId;
			curriculumVitaeToUpdate.CareerObjective = curriculumVitae.CareerObjective;
			curriculumVitaeToUpdate.Completion = curriculumVitae.Completion;
			// Every field is overwritten, counters included: if the stored NumberOfViews is 40 and
			// the caller's object was loaded when it was 35, the update writes 35.
			curriculumVitaeToUpdate.Created = curriculumVitae.Created;
			curriculumVitaeToUpdate.CVRefNumber = curriculumVitae.CVRefNumber;
			curriculumVitaeToUpdate.EmploymentStatusId = curriculumVitae.EmploymentStatusId;
			curriculumVitaeToUpdate.HasExperience = curriculumVitae.HasExperience;
			curriculumVitaeToUpdate.IsCareerFull = curriculumVitae.IsCareerFull;
			curriculumVitaeToUpdate.IsEduFull = curriculumVitae.IsEduFull;
			curriculumVitaeToUpdate.IsExpFull = curriculumVitae.IsExpFull;
			curriculumVitaeToUpdate.IsLangFull = curriculumVitae.IsLangFull;
			curriculumVitaeToUpdate.IsRefFull = curriculumVitae.IsRefFull;
			curriculumVitaeToUpdate.IsSkillFull = curriculumVitae.IsSkillFull;
			curriculumVitaeToUpdate.JobseekerId = curriculumVitae.JobseekerId;
			// The photo and its name are copied as a pair, so a caller changing other fields must
			// still pass the current photo or it is replaced.
			curriculumVitaeToUpdate.jsPhoto = curriculumVitae.jsPhoto;
			curriculumVitaeToUpdate.jsPhotoName = curriculumVitae.jsPhotoName;
			curriculumVitaeToUpdate.LastMonthSalary = curriculumVitae.LastMonthSalary;
			curriculumVitaeToUpdate.LastUpdated = curriculumVitae.LastUpdated;
			curriculumVitaeToUpdate.LeastMonthSalary = curriculumVitae.LeastMonthSalary;
			curriculumVitaeToUpdate.NumberOfSearch = curriculumVitae.NumberOfSearch;
			curriculumVitaeToUpdate.NumberOfViews = curriculumVitae.NumberOfViews;
			curriculumVitaeToUpdate.PeriodToWorkId = curriculumVitae.PeriodToWorkId;
			curriculumVitaeToUpdate.Permission = curriculumVitae.Permission;
			curriculumVitaeToUpdate.RequiredJobTitle = curriculumVitae.RequiredJobTitle;
			curriculumVitaeToUpdate.VisaStatusId = curriculumVitae.VisaStatusId;
			curriculumVitaeToUpdate.YearsOfExperinceId = curriculumVitae.YearsOfExperinceId;
			curriculumVitaeRepository.Update(curriculumVitaeToUpdate);
		}
		
		public virtual void Delete(CurriculumVitae curriculumVitae)
		{
			// Only CVId is read from the argument; the fetched instance is what gets deleted.
			CurriculumVitae curriculumVitaeToDelete = curriculumVitaeRepository.GetById(curriculumVitae.CVId);
			curriculumVitaeRepository.Delete(curriculumVitaeToDelete);
		}
		
		public virtual List<CurriculumVitae> GetByJobSeeker(Guid jobSeekerId)
		{			
			// Job seekers are keyed by Guid, unlike the int keys of the other lookups.
			return curriculumVitaeRepository.GetByJobSeeker(jobSeekerId);
		}
		
		public virtual List<CurriculumVitae> GetByCareerLevel(int careeLevelId)
		{			
			// Each lookup from here on passes one int key straight to the matching repository
			// query.
			return curriculumVitaeRepository.GetByCareerLevel(careeLevelId);
		}
		
		public virtual List<CurriculumVitae> GetByPeriodToWork(int periodToWorkId)
		{			
			return curriculumVitaeRepository.GetByPeriodToWork(periodToWorkId);
		}
		
		public virtual List<CurriculumVitae> GetByVisaStatus(int visaStatusId)
		{			
			return curriculumVitaeRepository.GetByVisaStatus(visaStatusId);
		}
		
		public virtual List<CurriculumVitae> GetByYearsOfExperience(int yearsOfExperinceId)
		{			
			return curriculumVitaeRepository.GetByYearsOfExperience(yearsOfExperinceId);
		}
		
		public virtual List<CurriculumVitae> GetByEmploymentStatus(int employmentStatusId)
		{			
			return curriculumVitaeRepository.GetByEmploymentStatus(employmentStatusId);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves what Insert, Update and Delete left with this instance's repository.
			curriculumVitaeRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
