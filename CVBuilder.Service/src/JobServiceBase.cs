/*
 * Service layer for job postings that wraps one per-instance repository. Reads, Find and the
 * filters by career level, city, country, education degree, years of experience and employment
 * status return the repository's lists unchanged. Insert hands over a new Job filled from the
 * argument; Update reloads the stored job by JobId and overwrites the assigned properties; Delete
 * reloads by JobId and removes that instance. CommitChanges reaches the same repository object.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class JobServiceBase : IJobService
	{
		/// <summary>
		/// Each service object gets its own repository; subclasses may replace the protected field.
		/// </summary>
		protected IJobRepository jobRepository = new JobRepository();
		public virtual List<Job> GetAll()
		{
			return jobRepository.GetAll();
		}
		public virtual Job GetById(int jobId)
		{
			return jobRepository.GetById(jobId);
		}
		public virtual List<Job> Find(string conditionString)
		{
			return jobRepository.Find(conditionString);
		}
		public virtual void Insert(Job job)
		{
			// Properties are assigned as given, with no check or defaulting here, so the caller
			// must fill every value it wants stored.
			Job tmpJob = new Job();
			tmpJob.JobId = job.JobId;
			tmpJob.CareerLevelId = job.CareerLevelId;
			tmpJob.CloseDate = job.CloseDate;
			tmpJob.Created = job.Created;
			tmpJob.EducationDegreeId = job.EducationDegreeId;
			tmpJob.EmailSettings = job.EmailSettings;
			tmpJob.EmployerId = job.EmployerId;
			tmpJob.EmploymentStatusId = job.EmploymentStatusId;
			tmpJob.Gender = job.Gender;
			tmpJob.JobCityId = job.JobCityId;
			tmpJob.JobCityName = job.JobCityName;
			tmpJob.JobCountryId = job.JobCountryId;
			tmpJob.JobDescription = job.JobDescription;
			tmpJob.JobRefNumber = job.JobRefNumber;
			tmpJob.JobStatus = job.JobStatus;
			tmpJob.JobTitle = job.JobTitle;
			tmpJob.LastUpdated = job.LastUpdated;
			tmpJob.MaxMonthSalary = job.MaxMonthSalary;
			tmpJob.MinMonthSalary = job.MinMonthSalary;
			tmpJob.NumberOfSearch = job.NumberOfSearch;
			tmpJob.NumberOfViews = job.NumberOfViews;
			tmpJob.OpenDate = job.OpenDate;
			tmpJob.Skills = job.Skills;
			tmpJob.YearsOfExperienceId = job.YearsOfExperienceId;

			jobRepository.Insert(tmpJob);
		}
		public virtual void Update(Job job)
		{
			// All assigned fields come from the caller, including NumberOfViews, NumberOfSearch
			// and Created. A caller holding a copy loaded before other changes writes those older
			// values back, for example turning a stored NumberOfViews of 12 into the 10 it read
			// earlier.
			Job tmpJob = jobRepository.GetById(job.JobId);
			tmpJob.JobId = job.JobId;
			tmpJob.CareerLevelId = job.CareerLevelId;
			tmpJob.CloseDate = job.CloseDate;
			tmpJob.Created = job.Created;
			tmpJob.EducationDegreeId = job.EducationDegreeId;
			tmpJob.EmailSettings = job.EmailSettings;
			tmpJob.EmployerId = job.EmployerId;
			tmpJob.EmploymentStatusId = job.EmploymentStatusId;
			tmpJob.Gender = job.Gender;
			tmpJob.JobCityId = job.JobCityId;
			tmpJob.JobCityName = job.JobCityName;
			tmpJob.JobCountryId = job.JobCountryId;
			tmpJob.JobDescription = job.JobDescription;
			tmpJob.JobRefNumber = job.JobRefNumber;
			tmpJob.JobStatus = job.JobStatus;
			tmpJob.JobTitle = job.JobTitle;
			tmpJob.LastUpdated = job.LastUpdated;
			tmpJob.MaxMonthSalary = job.MaxMonthSalary;
			tmpJob.MinMonthSalary = job.MinMonthSalary;
			tmpJob.NumberOfSearch = job.NumberOfSearch;
			tmpJob.NumberOfViews = job.NumberOfViews;
			tmpJob.OpenDate = job.OpenDate;
			tmpJob.Skills = job.Skills;
			tmpJob.YearsOfExperienceId = job.YearsOfExperienceId;

			jobRepository.Update(tmpJob);
		}
		public virtual void Delete(Job job)
		{
			// Only JobId of the argument is read; the stored job is what gets deleted.
			Job tmpJob = jobRepository.GetById(job.JobId);
			jobRepository.Delete(tmpJob);
		}
		public virtual List<Job> GetByCareerLevel(int careeLevelId)
		{
			return jobRepository.GetByCareerLevel(careeLevelId);
		}
		public virtual List<Job> GetByCity(int cityId)
		{
			return jobRepository.GetByCity(cityId);
		}
		public virtual List<Job> GetByCountry(int countryId)
		{
			return jobRepository.GetByCountry(countryId);
		}
		public virtual List<Job> GetByEducationDegree(int educationDegreeId)
		{
			return jobRepository.GetByEducationDegree(educationDegreeId);
		}
		public virtual List<Job> GetByYearsOfExperience(int yearsOfExperinceId)
		{
			return jobRepository.GetByYearsOfExperience(yearsOfExperinceId);
		}
		public virtual List<Job> GetByEmploymentStatus(int employmentStatusId)
		{
			return jobRepository.GetByEmploymentStatus(employmentStatusId);
		}
		/// <summary>
		/// Commits through the same repository instance that Insert, Update and Delete used.
		/// </summary>
		public virtual void CommitChanges()
		{
			jobRepository.CommitChanges();
		}
	}
}
