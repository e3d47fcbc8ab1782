/*
 * Gives VisaStatus records a business layer that forwards reads and Find to a repository owned by
 * each service instance. Writes copy the key and the two names onto a new entity or onto the
 * record fetched by VisaStatusId, and are saved only by CommitChanges.
 */
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// VisaStatus business logic base class.
	/// </summary>
	public abstract class VisaStatusServiceBase : IVisaStatusService
	{
		/// <summary>
		/// Protected and created with the service, so a subclass can swap it.
		/// </summary>
		protected IVisaStatusRepository visaStatusRepository = new VisaStatusRepository();

		public virtual List<VisaStatus> GetAll()
		{			
			return visaStatusRepository.GetAll();
		}
		
		public virtual VisaStatus GetById(int visaStatusId)
		{
			return visaStatusRepository.GetById(visaStatusId);
		}
		
		public virtual List<VisaStatus> Find(string conditionString)
		{
			return visaStatusRepository.Find(conditionString);
		}
		
		public virtual void Insert(VisaStatus visaStatus)
		{
			// Only VisaStatusId and the two names are copied; unlike the other services, no
			// Created or LastUpdated value is set here.
			VisaStatus visaStatusToInsert = new VisaStatus();
			//Copy values to insert
			visaStatusToInsert.VisaStatusId = visaStatus.VisaStatusId;
			visaStatusToInsert.arVisaStatusName = visaStatus.arVisaStatusName;
			visaStatusToInsert.enVisaStatusName = visaStatus.enVisaStatusName;
			visaStatusRepository.Insert(visaStatusToInsert);
		}
		
		public virtual void Update(VisaStatus visaStatus)
		{
			// The stored record is changed in place; a null result makes the next assignment
			// throw.
			VisaStatus visaStatusToUpdate = visaStatusRepository.GetById(visaStatus.VisaStatusId);
			//Copy values to update
			visaStatusToUpdate.VisaStatusId = visaStatus.VisaStatusId;
			// Both names are replaced, so a caller editing one must pass the current value of the
			// other.
			visaStatusToUpdate.arVisaStatusName = visaStatus.arVisaStatusName;
			visaStatusToUpdate.enVisaStatusName = visaStatus.enVisaStatusName;
			visaStatusRepository.Update(visaStatusToUpdate);
		}
		
		public virtual void Delete(VisaStatus visaStatus)
		{
			VisaStatus visaStatusToDelete = visaStatusRepository.GetById(visaStatus.VisaStatusId);
			// Only VisaStatusId is read from the argument.
			visaStatusRepository.Delete(visaStatusToDelete);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves the writes above through this instance's repository.
			visaStatusRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
