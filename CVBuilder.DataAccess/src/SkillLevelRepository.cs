/*
 * Thin concrete repository for SkillLevel records; operations come from SkillLevelRepositoryBase,
 * and the constructors use TransactionManager's database and connection or ones the caller gives.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Repository class for <see cref="SkillLevel"/>
	/// </summary>
	public class SkillLevelRepository : SkillLevelRepositoryBase
	{
		public SkillLevelRepository()
		{
            
		}
		
		public SkillLevelRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection): base(dataBase, connection)
		{
            
		}
        
	}
}
