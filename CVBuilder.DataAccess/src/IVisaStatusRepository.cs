/*
 * Declares the contract for VisaStatus records: search and count by condition string, fetch all or
 * by int id, single and list writes, deletes and CommitChanges.
 */
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface IVisaStatusRepository
    {
        List<VisaStatus> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<VisaStatus> GetAll(params string[] attachedProperties);

        VisaStatus GetById(int visaStatusId, params string[] attachedProperties);

        /// <summary>
        /// Insert and Update each come in an entity form and a List form, and both accept the same
        /// optional property names.
        /// </summary>
        void Insert(VisaStatus visaStatus, params string[] attachedProperties);

        void Insert(List<VisaStatus> visaStatusList, params string[] attachedProperties);

        void Update(VisaStatus visaStatus, params string[] attachedProperties);

        void Update(List<VisaStatus> visaStatusList, params string[] attachedProperties);

        void Delete(VisaStatus visaStatus);

        void Delete(List<VisaStatus> visaStatusList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
