/*
 * Gives CareerLevel records a business layer that forwards reads and lookups to its own
 * repository. Insert sends a freshly filled copy of the argument, and Update and Delete act on the
 * record fetched by CareeLevelId. Saving is a separate CommitChanges call on the same instance.
 */
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CareerLevel business logic base class.
	/// </summary>
	public abstract class CareerLevelServiceBase : ICareerLevelService
	{
		/// <summary>
		/// One repository per service instance; being protected, subclasses can replace it.
		/// </summary>
		protected ICareerLevelRepository careerLevelRepository = new CareerLevelRepository();

		public virtual List<CareerLevel> GetAll()
		{			
			return careerLevelRepository.GetAll();
		}
		
		public virtual CareerLevel GetById(int careeLevelId)
		{
			return careerLevelRepository.GetById(careeLevelId);
		}
		
		public virtual List<CareerLevel> Find(string conditionString)
		{
			return careerLevelRepository.Find(conditionString);
		}
		
		public virtual void Insert(CareerLevel careerLevel)
		{
			// Only the five properties below reach the repository; anything else on the argument
			// is dropped.
			CareerLevel careerLevelToInsert = new CareerLevel();
			//Copy values to insert
			careerLevelToInsert.CareeLevelId = careerLevel.CareeLevelId;
			careerLevelToInsert.arCareeLevelName = careerLevel.arCareeLevelName;
			careerLevelToInsert.Created = careerLevel.Created;
			careerLevelToInsert.enCareeLevelName = careerLevel.enCareeLevelName;
			careerLevelToInsert.LastUpdated = careerLevel.LastUpdated;
			careerLevelRepository.Insert(careerLevelToInsert);
		}
		
		public virtual void Update(CareerLevel careerLevel)
		{
			// The fetched record is modified in place, so a null result from GetById makes the
			// next line throw NullReferenceException.
			CareerLevel careerLevelToUpdate = careerLevelRepository.GetById(careerLevel.CareeLevelId);
			//Copy values to update
			careerLevelToUpdate.CareeLevelId = careerLevel.CareeLevelId;
			careerLevelToUpdate.arCareeLevelName = careerLevel.arCareeLevelName;
			// Both language names and Created are overwritten too, so the argument must carry the
			// stored values for fields it is not meant to change.
			careerLevelToUpdate.Created = careerLevel.Created;
			careerLevelToUpdate.enCareeLevelName = careerLevel.enCareeLevelName;
			careerLevelToUpdate.LastUpdated = careerLevel.LastUpdated;
			careerLevelRepository.Update(careerLevelToUpdate);
		}
		
		public virtual void Delete(CareerLevel careerLevel)
		{
			CareerLevel careerLevelToDelete = careerLevelRepository.GetById(careerLevel.CareeLevelId);
			// Deletes the fetched instance; only the argument's CareeLevelId is used.
			careerLevelRepository.Delete(careerLevelToDelete);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Insert, Update and Delete do not save by themselves; this call does, through the
			// same repository.
			careerLevelRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
