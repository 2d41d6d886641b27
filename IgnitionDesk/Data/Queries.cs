/*
 * Manages the current user's links to saved queries, and the deletion of queries themselves.
 * AddPersonalQuery looks in QueryMemberships for an existing row before inserting one, using two
 * separate connections in turn. DeleteQuery removes a Queries row by ID.
 */
namespace IgnitionDesk.Data {
    using System.Data.SqlClient;

    internal static class Queries {
        public static void AddPersonalQuery(int queryID) {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            // Counts existing memberships for this user and query, so that calling the method
            // twice adds no duplicate row.
            SqlCommand myCommand = new SqlCommand("SELECT COUNT(*) FROM QueryMemberships WHERE UserID=@UID AND QueryID=@QID", myConnection);
            myCommand.Parameters.AddWithValue("@QID", queryID);
            myCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);

            int count;
            using (myConnection) {
                myConnection.Open();
                // COUNT(*) returns an int, so the cast holds.
                count = (int)myCommand.ExecuteScalar();
                myConnection.Close();
            }
            // Any existing membership, for example a count of 1, ends the method with nothing
            // inserted.
            if (count != 0)
                return;

            SqlConnection myConnection2 = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand myCommand2 = new SqlCommand("INSERT INTO QueryMemberships (QueryID, UserID) VALUES (@QID, @UID)", myConnection2);
            myCommand2.Parameters.AddWithValue("@QID", queryID);
            myCommand2.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);

            myConnection2.Open();
            myCommand2.ExecuteNonQuery();
            myConnection2.Close();
        }

        public static void DeleteQuery(int queryID) {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand myCommand = new SqlCommand("DELETE FROM Queries WHERE QueryID=@QID", myConnection);
            myCommand.Parameters.AddWithValue("@QID", queryID);
            myConnection.Open();
            myCommand.ExecuteNonQuery();
            myConnection.Close();
        }
    }
}
