/*
 * Declares the contract for aspnet_Membership records keyed by a Guid user id. GetByaspnet_Users
 * adds a list lookup by that same user id, beside the shared search, count, write, delete and
 * CommitChanges members.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface Iaspnet_MembershipRepository
    {
        List<aspnet_Membership> Find(string conditionString, params string[] attachedProperties);

        int FindCount(string conditionString);
        List<aspnet_Membership> GetAll(params string[] attachedProperties);

        aspnet_Membership GetById(Guid userId, params string[] attachedProperties);

        /// <summary>
        /// This takes the same Guid as GetById but returns a List instead of a single
        /// aspnet_Membership.
        /// </summary>
        List<aspnet_Membership> GetByaspnet_Users(Guid userId, params string[] attachedProperties);

        void Insert(aspnet_Membership aspnet_Membership, params string[] attachedProperties);
        void Insert(List<aspnet_Membership> aspnet_MembershipList, params string[] attachedProperties);

        void Update(aspnet_Membership aspnet_Membership, params string[] attachedProperties);
        void Update(List<aspnet_Membership> aspnet_MembershipList, params string[] attachedProperties);

        void Delete(aspnet_Membership aspnet_Membership);
        void Delete(List<aspnet_Membership> aspnet_MembershipList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
