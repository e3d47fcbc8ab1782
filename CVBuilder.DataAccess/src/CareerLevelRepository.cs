/*
 * Concrete career-level repository; every query, save and commit is inherited from
 * CareerLevelRepositoryBase.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace CVBuilder.DataAccess
{
	public class CareerLevelRepository : CareerLevelRepositoryBase
	{
		/// <summary>
		/// Binds to TransactionManager's shared database and connection.
		/// </summary>
		public CareerLevelRepository() : base()
		{
		}
		
		public CareerLevelRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
