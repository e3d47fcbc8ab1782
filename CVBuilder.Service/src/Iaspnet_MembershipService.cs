/*
 * Declares data access for aspnet_Membership records, looked up by a user Guid, with the shared
 * list, search, write and commit members.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface Iaspnet_MembershipService
    {
        List<aspnet_Membership> GetAll();
        aspnet_Membership GetById(Guid userId);
        List<aspnet_Membership> Find(string conditionString);
        void Insert(aspnet_Membership aspnet_Membership);
        void Update(aspnet_Membership aspnet_Membership);
        void Delete(aspnet_Membership aspnet_Membership);
        /// <summary>
        /// Takes the same userId Guid as GetById but returns a list rather than a single record.
        /// </summary>
        List<aspnet_Membership> GetByaspnet_Users(Guid userId);
        void CommitChanges();
    }
}
