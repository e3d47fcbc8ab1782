/*
 * Forwards each user query and edit to one user service object made with each client instance, and
 * returns its results unchanged; lookups by key take a Guid.
 */
using System;
using System.Web;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace aspnet_UsersReference
{
	public class aspnet_UsersServiceClient
	{
		#region implement aspnet_UsersService functions
		/// <summary>
		/// Each client instance holds its own service, and a subclass may replace it because the
		/// field is protected.
		/// </summary>
		protected Iaspnet_UsersService aspnet_UsersService = new aspnet_UsersService();
		public List<aspnet_Users> GetAll()
		{
			return aspnet_UsersService.GetAll();
		}
		public aspnet_Users GetById(Guid userId)
		{
			return aspnet_UsersService.GetById(userId);
		}
		public List<aspnet_Users> Find(string conditionString)
		{
			return aspnet_UsersService.Find(conditionString);
		}
		public void Insert(aspnet_Users aspnet_Users)
		{
			aspnet_UsersService.Insert(aspnet_Users);
		}
		public void Update(aspnet_Users aspnet_Users)
		{
			aspnet_UsersService.Update(aspnet_Users);
		}
		public void Delete(aspnet_Users aspnet_Users)
		{
			aspnet_UsersService.Delete(aspnet_Users);
		}
		public void CommitChanges()
		{
			aspnet_UsersService.CommitChanges();
		}
		#endregion
	}
}
