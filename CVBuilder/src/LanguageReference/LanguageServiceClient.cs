/*
 * Exposes Language reads, inserts, updates, deletes and CommitChanges by passing each call
 * straight to a LanguageService made for this client. Results come back unchanged, and the client
 * keeps no state beyond that service.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace LanguageReference
{
    public class LanguageServiceClient
    {
        /// <summary>
        /// Typed as ILanguageService and protected, so a subclass can swap in a different
        /// implementation.
        /// </summary>
        protected ILanguageService languageService = new LanguageService();

        public List<Language> GetAll()
        {
            return languageService.GetAll();
        }

        public Language GetById(int languageId)
        {
            return languageService.GetById(languageId);
        }

        public List<Language> Find(string conditionString)
        {
            // The condition string goes through untouched, so its format is whatever the service
            // accepts.
            return languageService.Find(conditionString);
        }

        public void Insert(Language language)
        {
            languageService.Insert(language);
        }

        public void Update(Language language)
        {
            languageService.Update(language);
        }

        public void Delete(Language language)
        {
            languageService.Delete(language);
        }

        public void CommitChanges()
        {
            languageService.CommitChanges();
        }
    }
}
