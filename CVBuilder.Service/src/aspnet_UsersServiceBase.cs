/*
 * Gives aspnet_Users records a business layer keyed by a Guid UserId, forwarding reads and Find to
 * a repository each service instance creates. Insert sends a new entity filled from the argument;
 * Update and Delete fetch the stored user by UserId and act on that instance. Writes are saved
 * only when CommitChanges runs on the same instance.
 */
using System;
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// aspnet_Users business logic base class.
	/// </summary>
	public abstract class aspnet_UsersServiceBase : Iaspnet_UsersService
	{
		/// <summary>
		/// Protected and made inline, so a subclass can assign another Iaspnet_UsersRepository.
		/// </summary>
		protected Iaspnet_UsersRepository aspnet_UsersRepository = new aspnet_UsersRepository();

		public virtual List<aspnet_Users> GetAll()
		{			
			return aspnet_UsersRepository.GetAll();
		}
		
		public virtual aspnet_Users GetById(Guid userId)
		{
			return aspnet_UsersRepository.GetById(userId);
		}
		
		public virtual List<aspnet_Users> Find(string conditionString)
		{
			return aspnet_UsersRepository.Find(conditionString);
		}
		
		public virtual void Insert(aspnet_Users aspnet_Users)
		{
			// Only the eight properties below reach the repository; the rest keep their defaults.
			aspnet_Users aspnet_UsersToInsert = new aspnet_Users();
			//Copy values to insert
			aspnet_UsersToInsert.ApplicationId = aspnet_Users.ApplicationId;
			// LoweredUserName is copied as supplied, not derived from UserName, so the caller must
			// set both: UserName "Anna" goes with LoweredUserName "anna".
			aspnet_UsersToInsert.LoweredUserName = aspnet_Users.LoweredUserName;
			aspnet_UsersToInsert.IsAnonymous = aspnet_Users.IsAnonymous;
			aspnet_UsersToInsert.IsEmployer = aspnet_Users.IsEmployer;
			aspnet_UsersToInsert.LastActivityDate = aspnet_Users.LastActivityDate;
			aspnet_UsersToInsert.MobileAlias = aspnet_Users.MobileAlias;
			aspnet_UsersToInsert.UserId = aspnet_Users.UserId;
			aspnet_UsersToInsert.UserName = aspnet_Users.UserName;
			aspnet_UsersRepository.Insert(aspnet_UsersToInsert);
		}
		
		public virtual void Update(aspnet_Users aspnet_Users)
		{
			// The update is made on the fetched user; a null result makes the next assignment
			// throw NullReferenceException.
			aspnet_Users aspnet_UsersToUpdate = aspnet_UsersRepository.GetById(aspnet_Users.UserId);
			//Copy values to update
			aspnet_UsersToUpdate.ApplicationId = aspnet_Users.ApplicationId;
			// All eight properties are overwritten, including ApplicationId and IsEmployer, so the
			// argument must hold the current values of fields it is not changing.
			aspnet_UsersToUpdate.LoweredUserName = aspnet_Users.LoweredUserName;
			aspnet_UsersToUpdate.IsAnonymous = aspnet_Users.IsAnonymous;
			aspnet_UsersToUpdate.IsEmployer = aspnet_Users.IsEmployer;
			aspnet_UsersToUpdate.LastActivityDate = aspnet_Users.LastActivityDate;
			aspnet_UsersToUpdate.MobileAlias = aspnet_Users.MobileAlias;
			// The key it was fetched by is written back onto the fetched instance.
			aspnet_UsersToUpdate.UserId = aspnet_Users.UserId;
			aspnet_UsersToUpdate.UserName = aspnet_Users.UserName;
			aspnet_UsersRepository.Update(aspnet_UsersToUpdate);
		}
		
		public virtual void Delete(aspnet_Users aspnet_Users)
		{
			aspnet_Users aspnet_UsersToDelete = aspnet_UsersRepository.GetById(aspnet_Users.UserId);
			// Only UserId is read from the argument; the fetched instance is deleted.
			aspnet_UsersRepository.Delete(aspnet_UsersToDelete);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves the writes above through this instance's repository.
			aspnet_UsersRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
