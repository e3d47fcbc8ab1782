namespace CVBuilder.DataAccess
{
    /// <summary>
    /// Concrete working-period repository. Both constructors pass straight through to the base
    /// class.
    /// </summary>
    public class PeriodToWorkRepository : PeriodToWorkRepositoryBase
	{
         #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public PeriodToWorkRepository() : base()
		{ }
		/// <summary>
		/// Uses the given database and connection instead of the TransactionManager defaults.
		/// </summary>
		public PeriodToWorkRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ }
		#endregion
	}
}
