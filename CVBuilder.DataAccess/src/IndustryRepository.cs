using System.Collections.ObjectModel; // For Collection
using System.Collections.Generic; // for List
using System.Data.SqlClient; // See also System.Data.OracleClient if you are using the Oracle database server
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data; // See also Microsoft.Practices.EnterpriseLibrary.Data.Oracle

using Dawliasoft.Sculpture.DAAB.Repository;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess 
{
	//'This is just a shell class, See IndustryRepositoryBase.cs for the main data access code
	public class IndustryRepository : IndustryRepositoryBase
	{
		/// <summary>
		/// Uses the shared TransactionManager database and connection through the base constructor.
		/// </summary>
		public IndustryRepository()
		{
		}

		/// <summary>
		/// Passes the given database and connection on to the base class.
		/// </summary>
		public IndustryRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}		
	}
} // End namespace
