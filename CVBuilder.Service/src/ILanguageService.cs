/*
 * Declares language data access: list, integer-id lookup, condition-string search, insert, update,
 * delete and a separate CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface ILanguageService
    {
        List<Language> GetAll();
        Language GetById(int languageId);
        List<Language> Find(string conditionString);
        void Insert(Language language);
        void Update(Language language);
        void Delete(Language language);
        void CommitChanges();
    }
}
