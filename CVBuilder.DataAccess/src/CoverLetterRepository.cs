namespace CVBuilder.DataAccess
{
    /// <summary>
    /// Concrete cover letter repository. Both constructors pass straight through to the base class.
    /// </summary>
    public class CoverLetterRepository : CoverLetterRepositoryBase
	{
         #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public CoverLetterRepository() : base()
		{ }
		/// <summary>
		/// Uses the given database and connection instead of the TransactionManager defaults.
		/// </summary>
		public CoverLetterRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ }
		#endregion
	}
}
