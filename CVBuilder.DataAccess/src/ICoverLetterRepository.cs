/*
 * Declares the contract for CoverLetter records with an int id. It adds a lookup of all cover
 * letters for one job seeker, identified by a Guid.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ICoverLetterRepository
    {
        List<CoverLetter> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<CoverLetter> GetAll(params string[] attachedProperties);

        CoverLetter GetById(int coverLetterId, params string[] attachedProperties);

        /// <summary>
        /// The System import serves this Guid parameter. The job seeker key is a Guid, while the
        /// cover letter's own key is an int.
        /// </summary>
        List<CoverLetter> GetByJobSeeker(Guid jobSeekerId, params string[] attachedProperties);

        void Insert(CoverLetter coverLetter, params string[] attachedProperties);

        void Insert(List<CoverLetter> coverLetterList, params string[] attachedProperties);

        void Update(CoverLetter coverLetter, params string[] attachedProperties);

        void Update(List<CoverLetter> coverLetterList, params string[] attachedProperties);

        void Delete(CoverLetter coverLetter);

        void Delete(List<CoverLetter> coverLetterList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
