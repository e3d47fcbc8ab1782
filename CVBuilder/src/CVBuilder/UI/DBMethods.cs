using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace CVBuilder.UI
{
    /// <summary>
    /// Plain access to the site's database for the upload: one connection, opened by the
    /// constructor from the "CVBuilder" connection string, and SQL text run as given.
    /// </summary>
    class DBMethods
    {
        /// <summary>
        /// True when the last constructed DBMethods opened its connection, false when the
        /// database could not be reached.
        /// </summary>
        internal static bool ConnOpened;

        NpgsqlConnection conn;

        public DBMethods()
        {
            try
            {
                conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CVBuilder"].ConnectionString);
                conn.Open();
                ConnOpened = true;
            }
            catch
            {
                ConnOpened = false;
            }
        }

        public DataTable SelectQuery(string sql)
        {
            DataTable dt = new DataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, conn))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public void ExecText(string sql)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The largest value of the column, or 0 when the table is empty. Table and column come
        /// from code constants in the service clients, so they are put into the text as names.
        /// </summary>
        public int GetMaxId(string table, string column)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT MAX(" + column + ") FROM " + table, conn))
            {
                object max = cmd.ExecuteScalar();
                return max == null || max == DBNull.Value ? 0 : Convert.ToInt32(max);
            }
        }
    }
}
