/*
 * Declares the contract for Language records: condition-string search and count, fetch all or by
 * int id, single and list insert and update, three delete forms and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ILanguageRepository
    {
        List<Language> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<Language> GetAll(params string[] attachedProperties);

        Language GetById(int languageId, params string[] attachedProperties);

        /// <summary>
        /// attachedProperties is a params array, so the write methods may be called with just the
        /// entity, and the array then arrives empty.
        /// </summary>
        void Insert(Language language, params string[] attachedProperties);

        void Insert(List<Language> languageList, params string[] attachedProperties);

        void Update(Language language, params string[] attachedProperties);

        void Update(List<Language> languageList, params string[] attachedProperties);

        void Delete(Language language);

        void Delete(List<Language> languageList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
