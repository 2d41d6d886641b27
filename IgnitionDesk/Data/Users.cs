/*
 * Checks application logins against the Users table and loads the signed-in user's settings and
 * interface state. Authenticated counts matching usernames with a parameterized query. On a match
 * it stores the lowercase username and UserID in application settings, and it sets the main form's
 * display name and admin button. IsAdmin later reads the same column using the stored username.
 * The other lookups go through DataQuery.GetField, with WHERE text built from quote-escaped
 * values.
 */
using System.Data;
using System.Data.SqlClient;


namespace IgnitionDesk.Data
{
    internal static class Users
    {
        public static bool Authenticated(string userName)
        {


            SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM Users WHERE Username=@U_NAME", conn); // Query to return number of entries where the username matches

            // The name is lowercased here, in every later lookup and in the stored setting, so all
            // queries for this user use the same form.
            comm.Parameters.AddWithValue("@U_NAME", userName.ToLower());

            conn.Open();

            if (((int)comm.ExecuteScalar()) == 0)
            {
                conn.Close();
                return false;
            }
            else
            {
                IgnitionDesk.Properties.Settings.Default.Username = userName.ToLower();
                // GetField takes a raw WHERE clause, so the name is quote-escaped with EscapeSql
                // before it is placed inside the quotes.
                IgnitionDesk.Properties.Settings.Default.UserID = (int)DataQuery.GetField("Users", "UserID", "Username='" + EscapeSql(userName.ToLower()) + "'");
                Program.frmMain.barStatus_User_DisplayName.Text = (string)DataQuery.GetField("Users", "DisplayName", "Username='" + EscapeSql(userName.ToLower()) + "'");
                // A null IsAdmin value hides the admin button, the same as false.
                if (DataQuery.GetField("Users", "IsAdmin", "Username='" + EscapeSql(userName.ToLower()) + "'") == null)
                    Program.frmMain.RTI_Admin.Visible = false;
                else
                    if ((bool)DataQuery.GetField("Users", "IsAdmin", "Username='" + EscapeSql(userName.ToLower()) + "'") == true)
                    {
                        // User is admin. Show admin button
                        Program.frmMain.RTI_Admin.Visible = true;
                    }
                    else
                    {
                        Program.frmMain.RTI_Admin.Visible = false;
                    }
                conn.Close();
                return true;
            }
        }


        /// <summary>
        /// Returns true only when the stored user's IsAdmin value is true; null and false both give
        /// false.
        /// </summary>
        public static bool IsAdmin()
        {
            if (DataQuery.GetField("Users", "IsAdmin", "Username='" + EscapeSql(IgnitionDesk.Properties.Settings.Default.Username) + "'") == null)
            {
                return false;
            }
            else
            {
                if ((bool)DataQuery.GetField("Users", "IsAdmin", "Username='" + EscapeSql(IgnitionDesk.Properties.Settings.Default.Username) + "'") == true)
                {
                    // User is admin.
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Reports whether the Users table has no rows, as in a fresh database. The first table the
        /// query returns decides the answer, and false is returned if no table comes back.
        /// </summary>
        public static bool NewDatabase()
        {
            SqlConnection testConn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet set = new DataSet();
            SqlDataAdapter adapter = null;


            adapter = new SqlDataAdapter("SELECT * FROM Users", testConn);
            adapter.Fill(set);

            foreach (DataTable table in set.Tables)
            {
                if (table.Rows.Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            testConn.Close();
            return false;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, so O'Brien
        /// becomes O''Brien; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
