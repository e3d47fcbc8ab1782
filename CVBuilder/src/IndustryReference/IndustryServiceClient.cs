/*
 * Exposes Industry reads, inserts, updates, deletes and CommitChanges by passing each call
 * straight to an IndustryService made for this client. Results come back unchanged, and the client
 * adds no checks or state of its own.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace IndustryReference
{
    public class IndustryServiceClient
    {
        /// <summary>
        /// Typed as IIndustryService and protected, so a subclass can swap in a different
        /// implementation.
        /// </summary>
        protected IIndustryService industryService = new IndustryService();

        public List<Industry> GetAll()
        {
            return industryService.GetAll();
        }

        public Industry GetById(int industryId)
        {
            return industryService.GetById(industryId);
        }

        public List<Industry> Find(string conditionString)
        {
            // The condition string goes through untouched, so its format is whatever the service
            // accepts.
            return industryService.Find(conditionString);
        }

        public void Insert(Industry industry)
        {
            industryService.Insert(industry);
        }

        public void Update(Industry industry)
        {
            industryService.Update(industry);
        }

        public void Delete(Industry industry)
        {
            industryService.Delete(industry);
        }

        public void CommitChanges()
        {
            industryService.CommitChanges();
        }
    }
}
