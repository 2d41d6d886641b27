/*
 * Removes one journal row, matched by ID, using a new connection opened and closed around a single
 * command.
 */
namespace IgnitionDesk.Data {
    using System.Data.SqlClient;

    internal static class Journals {
        public static void DeleteJournal(int JournalID) {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand myCommand = new SqlCommand("DELETE FROM Journals WHERE JournalID=@JournalID", myConnection);
            // The ID goes in as a SQL parameter; an ID that matches no row deletes nothing and
            // raises no error.
            myCommand.Parameters.AddWithValue("@JournalID", JournalID);
            myConnection.Open();
            myCommand.ExecuteNonQuery();
            myConnection.Close();
        }
    }
}
