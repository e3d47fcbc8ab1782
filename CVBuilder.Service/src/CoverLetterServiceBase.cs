/*
 * Gives CoverLetter records a business layer over a repository that each service instance creates
 * for itself. Reads, Find and the job seeker lookup return the repository's results unchanged.
 * Insert sends a new entity filled from the argument; Update and Delete fetch the stored letter by
 * CoverLetterId and work on it. Changes are saved only by a later CommitChanges on the same
 * instance.
 */
using System;
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CoverLetter business logic base class.
	/// </summary>
	public abstract class CoverLetterServiceBase : ICoverLetterService
	{
		/// <summary>
		/// Protected and set at construction, so a subclass can assign another
		/// ICoverLetterRepository.
		/// </summary>
		protected ICoverLetterRepository coverLetterRepository = new CoverLetterRepository();

		public virtual List<CoverLetter> GetAll()
		{			
			return coverLetterRepository.GetAll();
		}
		
		public virtual CoverLetter GetById(int coverLetterId)
		{
			return coverLetterRepository.GetById(coverLetterId);
		}
		
		public virtual List<CoverLetter> Find(string conditionString)
		{
			return coverLetterRepository.Find(conditionString);
		}
		
		public virtual void Insert(CoverLetter coverLetter)
		{
			// Only the six properties below are copied; any other state on the argument stays
			// behind.
			CoverLetter coverLetterToInsert = new CoverLetter();
			//Copy values to insert
			coverLetterToInsert.CoverLetterId = coverLetter.CoverLetterId;
			coverLetterToInsert.Created = coverLetter.Created;
			coverLetterToInsert.JobSeekerId = coverLetter.JobSeekerId;
			coverLetterToInsert.LastUpdated = coverLetter.LastUpdated;
			coverLetterToInsert.LetterContent = coverLetter.LetterContent;
			coverLetterToInsert.LetterName = coverLetter.LetterName;
			coverLetterRepository.Insert(coverLetterToInsert);
		}
		
		public virtual void Update(CoverLetter coverLetter)
		{
			// The update is made on the fetched instance; if none is found, the next line throws
			// NullReferenceException.
			CoverLetter coverLetterToUpdate = coverLetterRepository.GetById(coverLetter.CoverLetterId);
			//Copy values to update
			coverLetterToUpdate.CoverLetterId = coverLetter.CoverLetterId;
			// Created, JobSeekerId and both letter fields are all overwritten, so a caller editing
			// only LetterContent must pass the current values of the rest.
			coverLetterToUpdate.Created = coverLetter.Created;
			coverLetterToUpdate.JobSeekerId = coverLetter.JobSeekerId;
			coverLetterToUpdate.LastUpdated = coverLetter.LastUpdated;
			coverLetterToUpdate.LetterContent = coverLetter.LetterContent;
			coverLetterToUpdate.LetterName = coverLetter.LetterName;
			coverLetterRepository.Update(coverLetterToUpdate);
		}
		
		public virtual void Delete(CoverLetter coverLetter)
		{
			// Only CoverLetterId is read from the argument.
			CoverLetter coverLetterToDelete = coverLetterRepository.GetById(coverLetter.CoverLetterId);
			coverLetterRepository.Delete(coverLetterToDelete);
		}
		
		public virtual List<CoverLetter> GetByJobSeeker(Guid jobSeekerId)
		{			
			// Unlike the int keys used elsewhere, job seekers are looked up by Guid.
			return coverLetterRepository.GetByJobSeeker(jobSeekerId);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves what the writes above left with this instance's repository.
			coverLetterRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
