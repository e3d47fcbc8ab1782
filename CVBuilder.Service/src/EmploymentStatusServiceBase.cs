/*
 * Service layer for employment-status records built on one repository per instance. Queries and
 * CommitChanges pass straight through. Insert sends a freshly built entity, while Update and
 * Delete reload the stored entity by EmploymentStatusId and work on that instance.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class EmploymentStatusServiceBase : IEmploymentStatusService
	{
		/// <summary>
		/// Created with each service object; protected and not readonly, so a subclass can replace
		/// it before use.
		/// </summary>
		protected IEmploymentStatusRepository employmentStatusRepository = new EmploymentStatusRepository();
		public virtual List<EmploymentStatus> GetAll()
		{
			return employmentStatusRepository.GetAll();
		}
		public virtual EmploymentStatus GetById(int employmentStatusId)
		{
			return employmentStatusRepository.GetById(employmentStatusId);
		}
		public virtual List<EmploymentStatus> Find(string conditionString)
		{
			return employmentStatusRepository.Find(conditionString);
		}
		public virtual void Insert(EmploymentStatus employmentStatus)
		{
			EmploymentStatus tmpEmploymentStatus = new EmploymentStatus();
			tmpEmploymentStatus.EmploymentStatusId = employmentStatus.EmploymentStatusId;
			tmpEmploymentStatus.arEmploymentStatusName = employmentStatus.arEmploymentStatusName;
			tmpEmploymentStatus.Created = employmentStatus.Created;
			tmpEmploymentStatus.enEmploymentStatusName = employmentStatus.enEmploymentStatusName;
			tmpEmploymentStatus.LastUpdated = employmentStatus.LastUpdated;

			employmentStatusRepository.Insert(tmpEmploymentStatus);
		}
		public virtual void Update(EmploymentStatus employmentStatus)
		{
			// The id picks which stored row is rewritten. For example, an argument with
			// EmploymentStatusId 4 rewrites stored status 4; changing the id to 9 would instead
			// reload and overwrite status 9, so ids cannot be changed here.
			EmploymentStatus tmpEmploymentStatus = employmentStatusRepository.GetById(employmentStatus.EmploymentStatusId);
			tmpEmploymentStatus.EmploymentStatusId = employmentStatus.EmploymentStatusId;
			tmpEmploymentStatus.arEmploymentStatusName = employmentStatus.arEmploymentStatusName;
			tmpEmploymentStatus.Created = employmentStatus.Created;
			tmpEmploymentStatus.enEmploymentStatusName = employmentStatus.enEmploymentStatusName;
			tmpEmploymentStatus.LastUpdated = employmentStatus.LastUpdated;

			employmentStatusRepository.Update(tmpEmploymentStatus);
		}
		public virtual void Delete(EmploymentStatus employmentStatus)
		{
			// Only the argument's EmploymentStatusId matters; its other properties are ignored.
			EmploymentStatus tmpEmploymentStatus = employmentStatusRepository.GetById(employmentStatus.EmploymentStatusId);
			employmentStatusRepository.Delete(tmpEmploymentStatus);
		}
		public virtual void CommitChanges()
		{
			employmentStatusRepository.CommitChanges();
		}
	}
}
