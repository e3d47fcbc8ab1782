/*
 * Service layer for aspnet_Membership rows keyed by a Guid UserId rather than an int. Reads, Find,
 * GetByaspnet_Users and CommitChanges forward to one repository per service instance. Insert and
 * Update move every assigned field, credential and lockout data included, from the argument onto
 * the entity given to the repository, and neither method transforms any value. Update and Delete
 * reload the stored row by UserId first.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class aspnet_MembershipServiceBase : Iaspnet_MembershipService
	{
		/// <summary>
		/// Each service object owns its own repository; the field is protected and writable so a
		/// subclass can supply another implementation.
		/// </summary>
		protected Iaspnet_MembershipRepository aspnet_MembershipRepository = new aspnet_MembershipRepository();
		public virtual List<aspnet_Membership> GetAll()
		{
			return aspnet_MembershipRepository.GetAll();
		}
		public virtual aspnet_Membership GetById(Guid userId)
		{
			return aspnet_MembershipRepository.GetById(userId);
		}
		public virtual List<aspnet_Membership> Find(string conditionString)
		{
			return aspnet_MembershipRepository.Find(conditionString);
		}
		public virtual void Insert(aspnet_Membership aspnet_Membership)
		{
			// Password, PasswordSalt, PasswordFormat and PasswordAnswer are stored exactly as the
			// caller supplies them; nothing here hashes or encodes them, so callers must pass them
			// in the form the store expects and keep the three password fields consistent with
			// each other.
			aspnet_Membership tmpaspnet_Membership = new aspnet_Membership();
			tmpaspnet_Membership.UserId = aspnet_Membership.UserId;
			tmpaspnet_Membership.ApplicationId = aspnet_Membership.ApplicationId;
			tmpaspnet_Membership.Comment = aspnet_Membership.Comment;
			tmpaspnet_Membership.CreateDate = aspnet_Membership.CreateDate;
			tmpaspnet_Membership.Email = aspnet_Membership.Email;
			tmpaspnet_Membership.FailedPasswordAnswerAttemptCount = aspnet_Membership.FailedPasswordAnswerAttemptCount;
			tmpaspnet_Membership.FailedPasswordAnswerAttemptWindowStart = aspnet_Membership.FailedPasswordAnswerAttemptWindowStart;
			tmpaspnet_Membership.FailedPasswordAttemptCount = aspnet_Membership.FailedPasswordAttemptCount;
			tmpaspnet_Membership.FailedPasswordAttemptWindowStart = aspnet_Membership.FailedPasswordAttemptWindowStart;
			tmpaspnet_Membership.IsApproved = aspnet_Membership.IsApproved;
			tmpaspnet_Membership.IsLockedOut = aspnet_Membership.IsLockedOut;
			tmpaspnet_Membership.LastLockoutDate = aspnet_Membership.LastLockoutDate;
			tmpaspnet_Membership.LastLoginDate = aspnet_Membership.LastLoginDate;
			tmpaspnet_Membership.LastPasswordChangedDate = aspnet_Membership.LastPasswordChangedDate;
			tmpaspnet_Membership.LoweredEmail = aspnet_Membership.LoweredEmail;
			tmpaspnet_Membership.MobilePIN = aspnet_Membership.MobilePIN;
			tmpaspnet_Membership.Password = aspnet_Membership.Password;
			tmpaspnet_Membership.PasswordAnswer = aspnet_Membership.PasswordAnswer;
			tmpaspnet_Membership.PasswordFormat = aspnet_Membership.PasswordFormat;
			tmpaspnet_Membership.PasswordQuestion = aspnet_Membership.PasswordQuestion;
			tmpaspnet_Membership.PasswordSalt = aspnet_Membership.PasswordSalt;

			aspnet_MembershipRepository.Insert(tmpaspnet_Membership);
		}
		public virtual void Update(aspnet_Membership aspnet_Membership)
		{
			// Lockout state and counters are taken wholesale from the argument. For example, if
			// the stored FailedPasswordAttemptCount is 3 and IsLockedOut is true, an argument read
			// earlier with 0 and false resets both. If GetById yields null for the UserId, the
			// next assignment throws NullReferenceException.
			aspnet_Membership tmpaspnet_Membership = aspnet_MembershipRepository.GetById(aspnet_Membership.UserId);
			tmpaspnet_Membership.UserId = aspnet_Membership.UserId;
			tmpaspnet_Membership.ApplicationId = aspnet_Membership.ApplicationId;
			tmpaspnet_Membership.Comment = aspnet_Membership.Comment;
			tmpaspnet_Membership.CreateDate = aspnet_Membership.CreateDate;
			tmpaspnet_Membership.Email = aspnet_Membership.Email;
			tmpaspnet_Membership.FailedPasswordAnswerAttemptCount = aspnet_Membership.FailedPasswordAnswerAttemptCount;
			tmpaspnet_Membership.FailedPasswordAnswerAttemptWindowStart = aspnet_Membership.FailedPasswordAnswerAttemptWindowStart;
			tmpaspnet_Membership.FailedPasswordAttemptCount = aspnet_Membership.FailedPasswordAttemptCount;
			tmpaspnet_Membership.FailedPasswordAttemptWindowStart = aspnet_Membership.FailedPasswordAttemptWindowStart;
			tmpaspnet_Membership.IsApproved = aspnet_Membership.IsApproved;
			tmpaspnet_Membership.IsLockedOut = aspnet_Membership.IsLockedOut;
			tmpaspnet_Membership.LastLockoutDate = aspnet_Membership.LastLockoutDate;
			tmpaspnet_Membership.LastLoginDate = aspnet_Membership.LastLoginDate;
			tmpaspnet_Membership.LastPasswordChangedDate = aspnet_Membership.LastPasswordChangedDate;
			tmpaspnet_Membership.LoweredEmail = aspnet_Membership.LoweredEmail;
			tmpaspnet_Membership.MobilePIN = aspnet_Membership.MobilePIN;
			tmpaspnet_Membership.Password = aspnet_Membership.Password;
			tmpaspnet_Membership.PasswordAnswer = aspnet_Membership.PasswordAnswer;
			tmpaspnet_Membership.PasswordFormat = aspnet_Membership.PasswordFormat;
			tmpaspnet_Membership.PasswordQuestion = aspnet_Membership.PasswordQuestion;
			tmpaspnet_Membership.PasswordSalt = aspnet_Membership.PasswordSalt;

			aspnet_MembershipRepository.Update(tmpaspnet_Membership);
		}
		public virtual void Delete(aspnet_Membership aspnet_Membership)
		{
			// Only the argument's UserId is read; the reloaded instance is passed to Delete.
			aspnet_Membership tmpaspnet_Membership = aspnet_MembershipRepository.GetById(aspnet_Membership.UserId);
			aspnet_MembershipRepository.Delete(tmpaspnet_Membership);
		}
		/// <summary>
		/// Takes the same Guid as GetById but returns a list, exactly as the repository produces
		/// it.
		/// </summary>
		public virtual List<aspnet_Membership> GetByaspnet_Users(Guid userId)
		{
			return aspnet_MembershipRepository.GetByaspnet_Users(userId);
		}
		public virtual void CommitChanges()
		{
			aspnet_MembershipRepository.CommitChanges();
		}
	}
}
