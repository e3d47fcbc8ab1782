/*
 * Thin concrete repository for CVRequiredIndustry records; all reading and writing comes from
 * CVRequiredIndustryRepositoryBase, and the two constructors choose between TransactionManager's
 * database and connection or ones the caller supplies.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Repository class for <see cref="CVRequiredIndustry"/>
	/// </summary>
	public class CVRequiredIndustryRepository : CVRequiredIndustryRepositoryBase
	{
		public CVRequiredIndustryRepository()
		{
            
		}
		
		public CVRequiredIndustryRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection)
		{
            
		}
        
	}
}
