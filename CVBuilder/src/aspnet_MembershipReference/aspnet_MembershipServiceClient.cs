/*
 * Exposes aspnet_Membership records through a thin client whose methods each forward to an
 * aspnet_MembershipService created with the client. Results come back unchanged, with no added
 * validation or state.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace aspnet_MembershipReference
{
    public class aspnet_MembershipServiceClient
    {
        /// <summary>
        /// Typed as Iaspnet_MembershipService and protected, so a subclass can substitute another
        /// implementation.
        /// </summary>
        protected Iaspnet_MembershipService aspnet_MembershipService = new aspnet_MembershipService();

        public List<aspnet_Membership> GetAll()
        {
            return aspnet_MembershipService.GetAll();
        }

        /// <summary>
        /// Unlike the integer-keyed clients, records here are looked up by a Guid.
        /// </summary>
        public aspnet_Membership GetById(System.Guid userId)
        {
            return aspnet_MembershipService.GetById(userId);
        }

        public List<aspnet_Membership> Find(string conditionString)
        {
            // The condition string goes through untouched, so its format is whatever the service
            // accepts.
            return aspnet_MembershipService.Find(conditionString);
        }

        public void Insert(aspnet_Membership aspnet_Membership)
        {
            aspnet_MembershipService.Insert(aspnet_Membership);
        }

        public void Update(aspnet_Membership aspnet_Membership)
        {
            aspnet_MembershipService.Update(aspnet_Membership);
        }

        public void Delete(aspnet_Membership aspnet_Membership)
        {
            aspnet_MembershipService.Delete(aspnet_Membership);
        }

        public void CommitChanges()
        {
            aspnet_MembershipService.CommitChanges();
        }
    }
}
