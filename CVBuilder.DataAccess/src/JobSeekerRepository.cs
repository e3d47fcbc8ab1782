/*
 * Thin concrete repository for JobSeeker records; the base class supplies all operations, and the
 * constructors choose TransactionManager's database and connection or those the caller passes.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Repository class for <see cref="JobSeeker"/>
	/// </summary>
	public class JobSeekerRepository : JobSeekerRepositoryBase
	{
		public JobSeekerRepository()
		{
            
		}
		
		public JobSeekerRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection)
		{
            
		}
        
	}
}
