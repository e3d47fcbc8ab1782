namespace CVBuilder.DataAccess
{
    /// <summary>
    /// Concrete skill repository. Both constructors pass straight through to the base class.
    /// </summary>
    public class CVSkillRepository : CVSkillRepositoryBase
	{
         #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CVSkillRepository() : base()
		{ }
		/// <summary>
		/// Uses the given database and connection instead of the TransactionManager defaults.
		/// </summary>
		public CVSkillRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ }
		#endregion
	}
}
