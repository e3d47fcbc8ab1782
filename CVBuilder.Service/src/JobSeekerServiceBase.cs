/*
 * Gives JobSeeker records a business layer over a repository each service instance creates for
 * itself. Records are keyed by a Guid JobSeekerId. Reads, Find and the city, country and site
 * reference lookups return repository results unchanged. Insert fills a new entity from the
 * argument; Update and Delete fetch the stored record by JobSeekerId and work on that instance.
 * Changes are saved only by a later CommitChanges on the same instance.
 */
using System;
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// JobSeeker business logic base class.
	/// </summary>
	public abstract class JobSeekerServiceBase : IJobSeekerService
	{
		/// <summary>
		/// Protected and made inline, so a subclass can assign another IJobSeekerRepository.
		/// </summary>
		protected IJobSeekerRepository jobSeekerRepository = new JobSeekerRepository();

		public virtual List<JobSeeker> GetAll()
		{			
			return jobSeekerRepository.GetAll();
		}
		
		public virtual JobSeeker GetById(Guid jobSeekerId)
		{
			// The Guid key is passed to the repository as given.
			return jobSeekerRepository.GetById(jobSeekerId);
		}
		
		public virtual List<JobSeeker> Find(string conditionString)
		{
			return jobSeekerRepository.Find(conditionString);
		}
		
		public virtual void Insert(JobSeeker jobSeeker)
		{
			// Only the properties assigned below reach the repository; anything else on the
			// argument is left out.
			JobSeeker jobSeekerToInsert = new JobSeeker();
			//Copy values to insert
			jobSeekerToInsert.JobSeekerId = jobSeeker.JobSeekerId;
			jobSeekerToInsert.Address = jobSeeker.Address;
			jobSeekerToInsert.AllowRelatedMails = jobSeeker.AllowRelatedMails;
			jobSeekerToInsert.AllowSiteOffers = jobSeeker.AllowSiteOffers;
			jobSeekerToInsert.BirthDate = jobSeeker.BirthDate;
			jobSeekerToInsert.CityId = jobSeeker.CityId;
			jobSeekerToInsert.CityName = jobSeeker.CityName;
			jobSeekerToInsert.CountryId = jobSeeker.CountryId;
			jobSeekerToInsert.Created = jobSeeker.Created;
			jobSeekerToInsert.cvDocName = jobSeeker.cvDocName;
			jobSeekerToInsert.Email = jobSeeker.Email;
			jobSeekerToInsert.FirstName = jobSeeker.FirstName;
			jobSeekerToInsert.Gender = jobSeeker.Gender;
			jobSeekerToInsert.HasDriveLicense = jobSeeker.HasDriveLicense;
			jobSeekerToInsert.JobSeekerPhoto = jobSeeker.JobSeekerPhoto;
			// jsPass is copied exactly as supplied; nothing here changes its value.
			jobSeekerToInsert.jsPass = jobSeeker.jsPass;
			jobSeekerToInsert.LastName = jobSeeker.LastName;
			jobSeekerToInsert.LastUpdated = jobSeeker.LastUpdated;
			jobSeekerToInsert.MaterialStatus = jobSeeker.MaterialStatus;
			jobSeekerToInsert.MiddleName = jobSeeker.MiddleName;
			jobSeekerToInsert.MobileAreaCode = jobSeeker.MobileAreaCode;
			jobSeekerToInsert.MobileCountryCode = jobSeeker.MobileCountryCode;
			jobSeekerToInsert.MobileNumber = jobSeeker.MobileNumber;
			jobSeekerToInsert.NationalityId = jobSeeker.NationalityId;
			jobSeekerToInsert.PhoneAreaCode = jobSeeker.PhoneAreaCode;
			jobSeekerToInsert.PhoneCountryCode = jobSeeker.PhoneCountryCode;
			jobSeekerToInsert.PhoneNumber = jobSeeker.PhoneNumber;
			jobSeekerToInsert.SiteReferenceId = jobSeeker.SiteReferenceId;
			jobSeekerToInsert.WebSite = jobSeeker.WebSite;
			jobSeekerToInsert.ZipCode = jobSeeker.ZipCode;
			jobSeekerRepository.Insert(jobSeekerToInsert);
		}
		
		public virtual void Update(JobSeeker jobSeeker)
		{
			// The update targets the stored instance, so a null from GetById makes the next line
			// throw before any change is sent.
			JobSeeker jobSeekerToUpdate = jobSeekerRepository.GetById(jobSeeker.JobSeekerId);
			//Copy values to update
			jobSeekerToUpdate.JobSeekerId = jobSeeker.JobSeekerId;
			// Every listed property is replaced, Created and jsPass included: an argument with
			// only a new Email also overwrites the names, phone numbers and address with its own
			// values.
			jobSeekerToUpdate.Address = jobSeeker.Address;
			jobSeekerToUpdate.AllowRelatedMails = jobSeeker.AllowRelatedMails;
			jobSeekerToUpdate.AllowSiteOffers = jobSeeker.AllowSiteOffers;
			jobSeekerToUpdate.BirthDate = jobSeeker.BirthDate;
			jobSeekerToUpdate.CityId = jobSeeker.CityId;
			jobSeekerToUpdate.CityName = jobSeeker.CityName;
			jobSeekerToUpdate.CountryId = jobSeeker.CountryId;
			jobSeekerToUpdate.Created = jobSeeker.Created;
			jobSeekerToUpdate.cvDocName = jobSeeker.cvDocName;
			jobSeekerToUpdate.Email = jobSeeker.Email;
			jobSeekerToUpdate.FirstName = jobSeeker.FirstName;
			jobSeekerToUpdate.Gender = jobSeeker.Gender;
			jobSeekerToUpdate.HasDriveLicense = jobSeeker.HasDriveLicense;
			jobSeekerToUpdate.JobSeekerPhoto = jobSeeker.JobSeekerPhoto;
			jobSeekerToUpdate.jsPass = jobSeeker.jsPass;
			jobSeekerToUpdate.LastName = jobSeeker.LastName;
			jobSeekerToUpdate.LastUpdated = jobSeeker.LastUpdated;
			jobSeekerToUpdate.MaterialStatus = jobSeeker.MaterialStatus;
			jobSeekerToUpdate.MiddleName = jobSeeker.MiddleName;
			jobSeekerToUpdate.MobileAreaCode = jobSeeker.MobileAreaCode;
			jobSeekerToUpdate.MobileCountryCode = jobSeeker.MobileCountryCode;
			jobSeekerToUpdate.MobileNumber = jobSeeker.MobileNumber;
			jobSeekerToUpdate.NationalityId = jobSeeker.NationalityId;
			jobSeekerToUpdate.PhoneAreaCode = jobSeeker.PhoneAreaCode;
			jobSeekerToUpdate.PhoneCountryCode = jobSeeker.PhoneCountryCode;
			jobSeekerToUpdate.PhoneNumber = jobSeeker.PhoneNumber;
			jobSeekerToUpdate.SiteReferenceId = jobSeeker.SiteReferenceId;
			jobSeekerToUpdate.WebSite = jobSeeker.WebSite;
			jobSeekerToUpdate.ZipCode = jobSeeker.ZipCode;
			jobSeekerRepository.Update(jobSeekerToUpdate);
		}
		
		public virtual void Delete(JobSeeker jobSeeker)
		{
			// Only JobSeekerId is read from the argument; the fetched instance is deleted.
			JobSeeker jobSeekerToDelete = jobSeekerRepository.GetById(jobSeeker.JobSeekerId);
			jobSeekerRepository.Delete(jobSeekerToDelete);
		}
		
		public virtual List<JobSeeker> GetByCity(int cityId)
		{			
			// This lookup and the two after it pass an int key straight to the repository.
			return jobSeekerRepository.GetByCity(cityId);
		}
		
		public virtual List<JobSeeker> GetByCountry(int countryId)
		{			
			return jobSeekerRepository.GetByCountry(countryId);
		}
		
		public virtual List<JobSeeker> GetBySiteReference(int siteReferenceId)
		{			
			return jobSeekerRepository.GetBySiteReference(siteReferenceId);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves the writes above through this instance's repository.
			jobSeekerRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
