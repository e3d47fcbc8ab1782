/*
 * Declares the contract for SiteReference records with an int id: search and count by condition
 * string, fetch all or by id, single and list writes, deletes and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface ISiteReferenceRepository
    {
        List<SiteReference> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<SiteReference> GetAll(params string[] attachedProperties);

        SiteReference GetById(int siteReferenceId, params string[] attachedProperties);

        void Insert(SiteReference siteReference, params string[] attachedProperties);

        void Insert(List<SiteReference> siteReferenceList, params string[] attachedProperties);

        void Update(SiteReference siteReference, params string[] attachedProperties);

        void Update(List<SiteReference> siteReferenceList, params string[] attachedProperties);

        void Delete(SiteReference siteReference);

        void Delete(List<SiteReference> siteReferenceList);

        /// <summary>
        /// Unlike the entity and list forms, this overload needs no SiteReference instance, only
        /// the condition text.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
