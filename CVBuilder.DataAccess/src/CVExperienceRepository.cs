using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace CVBuilder.DataAccess
{
    // There is no difference between this class and its base. This class is provided as a starting
    // point for you to make any changes you want, or if you accidentally change the name of the
    // base class.

    /// <summary>
    /// Repository class for <see cref="CVExperience"/> domain objects
    /// </summary>
    public class CVExperienceRepository : CVExperienceRepositoryBase
    {
        #region Constructors

        /// <summary>
        /// Uses the shared TransactionManager database and connection.
        /// </summary>
        public CVExperienceRepository ()
            :
            base()
        {
        }


        /// <summary>
        /// Uses the database and connection the caller gives it.
        /// </summary>
        public CVExperienceRepository (Database dataBase, DbConnection connection)
            :
            base(dataBase, connection)
        {
        }



        #endregion

    } // end class CVExperienceRepository
} // end namespace
