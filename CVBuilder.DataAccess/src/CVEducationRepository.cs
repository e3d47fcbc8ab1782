namespace CVBuilder.DataAccess
{
    /// <summary>
    /// Concrete education repository. Both constructors pass straight through to the base class.
    /// </summary>
    public class CVEducationRepository : CVEducationRepositoryBase
	{
         #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CVEducationRepository() : base()
		{ }
		/// <summary>
		/// Uses the given database and connection instead of the TransactionManager defaults.
		/// </summary>
		public CVEducationRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ }
		#endregion
	}
}
