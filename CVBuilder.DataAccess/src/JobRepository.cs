/*
 * Concrete job repository whose constructors only forward; queries, saves and commits live in
 * JobRepositoryBase.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace CVBuilder.DataAccess
{
	public class JobRepository : JobRepositoryBase
	{
		public JobRepository() : base()
		{
		}
		
		/// <summary>
		/// Uses a caller-supplied database and connection, but writes still run on
		/// TransactionManager.Transaction.
		/// </summary>
		public JobRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
