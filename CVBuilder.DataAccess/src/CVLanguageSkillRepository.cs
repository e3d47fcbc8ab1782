using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace CVBuilder.DataAccess
{
    // There is no difference between this class and its base. This class is provided as a starting
    // point for you to make any changes you want, or if you accidentally change the name of the
    // base class.

    /// <summary>
    /// Repository class for <see cref="CVLanguageSkill"/> domain objects
    /// </summary>
    public class CVLanguageSkillRepository : CVLanguageSkillRepositoryBase
    {
        #region Constructors

        /// <summary>
        /// Uses the shared TransactionManager database and connection.
        /// </summary>
        public CVLanguageSkillRepository ()
            :
            base()
        {
        }


        /// <summary>
        /// Uses the database and connection the caller gives it.
        /// </summary>
        public CVLanguageSkillRepository (Database dataBase, DbConnection connection)
            :
            base(dataBase, connection)
        {
        }



        #endregion

    } // end class CVLanguageSkillRepository
} // end namespace
