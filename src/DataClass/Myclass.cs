/*
 * SQL Server helpers built on the connection string named conn. Queries fill a DataTable.
 * getDataRow narrows that to the first row and getsqldata to its first cell. getsqlcom runs a
 * statement, and boolConnect only tests that a connection opens. The query helpers swallow every
 * exception and return null, so a failed query and an empty result look alike from getDataRow on.
 * getsqlcom lets its exceptions propagate.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DataClass
{
    // runs SQL on the database that App.config's connection string names
    public class Myclass
    {
        /// <summary>
        /// This is read once, on first use of the class. A missing conn entry makes that first use
        /// throw a TypeInitializationException.
        /// </summary>
        private static string connstr = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;

        public DataTable getDataTable(string sql)
        {
            try
            {
                using (var adapter = new SqlDataAdapter(sql, connstr))
                {
                    var dt = new DataTable();
                    adapter.Fill(dt);
                    return dt;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public DataRow getDataRow(string sql)
        {
            var dt = getDataTable(sql);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public string getsqldata(string sql)
        {
            // Gives null when the query fails or returns no rows. A DBNull first cell gives an
            // empty string.
            return getDataRow(sql)?[0].ToString();
        }

        public int getsqlcom(string sql)
        {
            using (var conn = new SqlConnection(connstr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                // Returns the number of rows affected, or -1 for statements that report none. The
                // connection closes when the using block ends.
                return cmd.ExecuteNonQuery();
            }
        }

        public static bool boolConnect()
        {
            try
            {
                using (var conn = new SqlConnection(connstr))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
