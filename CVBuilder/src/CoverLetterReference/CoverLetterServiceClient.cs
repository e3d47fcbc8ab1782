/*
 * Thin pass-through over one CoverLetterService: each method forwards its argument and returns the
 * service's result. This client has no GetMaxId and no other state.
 */
namespace CoverLetterReference {
    using System.Collections.Generic;
    using CVBuilder.Service;
    using CVBuilder.Entities;
    
    public class CoverLetterServiceClient {
        /// <summary>
        /// Created with the client, and every method uses this one instance.
        /// </summary>
        protected ICoverLetterService coverLetterService = new CVBuilder.Service.CoverLetterService();
        
        public List<CoverLetter> GetAll() {
            return this.coverLetterService.GetAll();
        }
        
        public CoverLetter GetById(int coverLetterId) {
            return this.coverLetterService.GetById(coverLetterId);
        }
        
        public List<CoverLetter> Find(string conditionString) {
            return this.coverLetterService.Find(conditionString);
        }
        
        public void Insert(CoverLetter coverLetter) {
            this.coverLetterService.Insert(coverLetter);
        }
        
        public void Update(CoverLetter coverLetter) {
            this.coverLetterService.Update(coverLetter);
        }
        
        public void Delete(CoverLetter coverLetter) {
            this.coverLetterService.Delete(coverLetter);
        }
        
        /// <summary>
        /// Cover letters are keyed to a job seeker by Guid, the same type as Program.JobSeeker, not
        /// by an int like the other lookups.
        /// </summary>
        public List<CoverLetter> GetByJobSeeker(System.Guid jobSeekerId) {
            return this.coverLetterService.GetByJobSeeker(jobSeekerId);
        }
        
        public void CommitChanges() {
            this.coverLetterService.CommitChanges();
        }
    }
}
