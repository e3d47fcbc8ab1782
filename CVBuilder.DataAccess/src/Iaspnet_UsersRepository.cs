/*
 * Declares the contract for aspnet_Users records keyed by a Guid user id: condition-string search
 * and count, fetch all or by id, single and list writes, deletes and CommitChanges.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    public interface Iaspnet_UsersRepository
    {
        List<aspnet_Users> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<aspnet_Users> GetAll(params string[] attachedProperties);

        /// <summary>
        /// The membership repository's GetById and GetByaspnet_Users also take a Guid named userId.
        /// </summary>
        aspnet_Users GetById(Guid userId, params string[] attachedProperties);

        void Insert(aspnet_Users aspnet_Users, params string[] attachedProperties);

        void Insert(List<aspnet_Users> aspnet_UsersList, params string[] attachedProperties);

        void Update(aspnet_Users aspnet_Users, params string[] attachedProperties);

        void Update(List<aspnet_Users> aspnet_UsersList, params string[] attachedProperties);

        void Delete(aspnet_Users aspnet_Users);

        void Delete(List<aspnet_Users> aspnet_UsersList);

        void Delete(string conditionString);

        void CommitChanges();
    }
}
