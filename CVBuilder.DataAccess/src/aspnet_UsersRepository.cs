/*
 * Concrete repository for aspnet_Users rows keyed by a Guid UserId; all data access is inherited
 * from aspnet_UsersRepositoryBase.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace CVBuilder.DataAccess
{
	public class aspnet_UsersRepository : aspnet_UsersRepositoryBase
	{
		public aspnet_UsersRepository() : base()
		{
		}
		
		/// <summary>
		/// Lets callers pick the database and connection, though saves and deletes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public aspnet_UsersRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
