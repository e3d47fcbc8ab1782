/*
 * Exposes job queries and edits by forwarding every call, with the same arguments and result, to
 * one job service object made with each client instance. No other state is kept here.
 */
using System.Web;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace JobReference
{
	public class JobServiceClient
	{
		#region implement JobService functions
		/// <summary>
		/// Protected and created per instance, so a subclass can assign another IJobService; all
		/// calls on one client reach this same object.
		/// </summary>
		protected IJobService jobService = new JobService();
		public List<Job> GetAll()
		{
			return jobService.GetAll();
		}
		public Job GetById(int jobId)
		{
			return jobService.GetById(jobId);
		}
		public List<Job> Find(string conditionString)
		{
			return jobService.Find(conditionString);
		}
		public void Insert(Job job)
		{
			jobService.Insert(job);
		}
		public void Update(Job job)
		{
			jobService.Update(job);
		}
		public void Delete(Job job)
		{
			jobService.Delete(job);
		}
		public List<Job> GetByCareerLevel(int careeLevelId)
		{
			return jobService.GetByCareerLevel(careeLevelId);
		}
		public List<Job> GetByCity(int cityId)
		{
			return jobService.GetByCity(cityId);
		}
		public List<Job> GetByCountry(int countryId)
		{
			return jobService.GetByCountry(countryId);
		}
		public List<Job> GetByEducationDegree(int educationDegreeId)
		{
			return jobService.GetByEducationDegree(educationDegreeId);
		}
		public List<Job> GetByYearsOfExperience(int yearsOfExperinceId)
		{
			return jobService.GetByYearsOfExperience(yearsOfExperinceId);
		}
		public List<Job> GetByEmploymentStatus(int employmentStatusId)
		{
			return jobService.GetByEmploymentStatus(employmentStatusId);
		}
		/// <summary>
		/// Reaches the service that took this instance's Insert, Update and Delete calls; a
		/// different client instance holds a separate service.
		/// </summary>
		public void CommitChanges()
		{
			jobService.CommitChanges();
		}
		#endregion
	}
}
