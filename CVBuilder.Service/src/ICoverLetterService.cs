/*
 * Declares cover letter data access with the same list, lookup, search, write and commit members
 * as the other entity services, plus a filter by job seeker.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ICoverLetterService
    {
        List<CoverLetter> GetAll();
        CoverLetter GetById(int coverLetterId);
        List<CoverLetter> Find(string conditionString);
        void Insert(CoverLetter coverLetter);
        void Update(CoverLetter coverLetter);
        void Delete(CoverLetter coverLetter);
        /// <summary>
        /// The job seeker key is a Guid, unlike the integer id that GetById takes for a cover
        /// letter.
        /// </summary>
        List<CoverLetter> GetByJobSeeker(Guid jobSeekerId);
        void CommitChanges();
    }
}
