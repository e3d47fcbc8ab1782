using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace CVBuilder.DataAccess
{
    /// <summary>
    /// The concrete repository class for Country entity. Developers should develop and test all
    /// new custom methods in this concrete class first than puting them in the base
    ///
    /// WARNING: Software developers should not implement code into the CountryBase
    /// You should only use this class to implement your custom OverRided methods
    /// The new non-baseOverRided methods should come in this class first and then after testing and
    /// making sure they are compatible by re-generation the class funcitonality, they can be added to the base
    /// </summary>
    /// <remarks>
    /// You can add your custom methods to this class or override the base class methods
    /// By default all the methods listed here will call the base class implementations
    /// Make sure you understand what you are overriding
    /// </remarks>
    public class CountryRepository : CountryRepositoryBase
    {
        /// <summary>
        /// Uses the shared TransactionManager database and connection.
        /// </summary>
        public CountryRepository() 
            : base()
		{
		}

        /// <summary>
        /// Passes the given database and connection to the base; writes still use the shared
        /// transaction.
        /// </summary>
        public CountryRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }
    }
}
