namespace CVBuilder.DataAccess
{
    /// <summary>
    /// Concrete membership repository. Both constructors pass straight through to the base class.
    /// </summary>
    public class aspnet_MembershipRepository : aspnet_MembershipRepositoryBase
	{
         #region Constructors
        /// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public aspnet_MembershipRepository() : base()
		{ }
		/// <summary>
		/// Uses the given database and connection instead of the TransactionManager defaults.
		/// </summary>
		public aspnet_MembershipRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ }
		#endregion
	}
}
