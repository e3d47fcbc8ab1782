/*
 * Declares data access for aspnet_Users records keyed by a userId Guid, the same key type that
 * Iaspnet_MembershipService takes.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.Service
{
    public interface Iaspnet_UsersService
    {
        List<aspnet_Users> GetAll();
        aspnet_Users GetById(Guid userId);
        List<aspnet_Users> Find(string conditionString);
        void Insert(aspnet_Users aspnet_Users);
        void Update(aspnet_Users aspnet_Users);
        void Delete(aspnet_Users aspnet_Users);
        void CommitChanges();
    }
}
