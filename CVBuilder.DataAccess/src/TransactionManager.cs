using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace CVBuilder.DataAccess
{
    /// <summary>
    /// The database, connection and transaction that every repository shares. Every SaveIQ and
    /// DeleteIQ runs in Transaction and every CommitChanges commits it; the next read of
    /// Transaction after a commit begins a new one.
    /// </summary>
    public static class TransactionManager
    {
        private static Database _database;
        private static DbConnection _connection;
        private static DbTransaction _transaction;

        public static Database Database
        {
            get
            {
                if (_database == null)
                {
                    _database = new Database(ConfigurationManager.ConnectionStrings["CVBuilder"].ConnectionString, Npgsql.NpgsqlFactory.Instance);
                }
                return _database;
            }
        }

        public static DbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = Database.CreateConnection();
                    _connection.Open();
                }
                return _connection;
            }
        }

        public static DbTransaction Transaction
        {
            get
            {
                if (_transaction == null || _transaction.Connection == null)
                {
                    _transaction = Connection.BeginTransaction();
                }
                return _transaction;
            }
        }
    }
}
