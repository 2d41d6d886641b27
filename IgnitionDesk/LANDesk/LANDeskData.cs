/*
 * Reads a single value from a second database. Its connection string is itself stored in the main
 * application's Configurations table under LANDesk_Connection and fetched through
 * DataQuery.GetField.
 */
using System.Data.SqlClient;
using System.Data;
using IgnitionDesk.Data;
namespace IgnitionDesk.LANDesk
{
    static class LANDeskData
    {
        /// <summary>
        /// Builds "SELECT * FROM Table WHERE Query" by joining the caller's strings as given, so
        /// Query must be a complete SQL condition such as "Name='PC01'". Returns Column from the
        /// first row found, or null when no row matches.
        /// </summary>
        public static object GetField(string Table, string Column, string Query)
        {
            string connectionString = (string)DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'");
            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                SqlDataAdapter myDataAdapter = null;
                string selectSQL = "SELECT * FROM " + Table + " WHERE " + Query;
                myDataAdapter = new SqlDataAdapter(selectSQL, myConnection);
                myDataAdapter.Fill(ds);
                foreach (DataTable table in ds.Tables)
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        // Returning here still disposes the connection, because the return leaves
                        // the using block.
                        return dr[Column];
                    }
                }
                myConnection.Close();
            }
            return null;
        }
    }
}
