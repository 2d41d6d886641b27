namespace IgnitionDesk.Data
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// The audit log of the tickets (TicketLogs), which the Audit Log tab of a ticket lists.
    /// </summary>
    internal static class Audit
    {
        /// <summary>
        /// Records that the user did what the text says on the ticket, stamped with the current time.
        /// </summary>
        public static void RecordAction(int ticketID, int userID, string text)
        {
            SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand cmd = new SqlCommand("INSERT INTO TicketLogs (TicketID, UserID, Description, LogDate) VALUES (@TID, @UID, @DESC, @DATE)", conn);
            cmd.Parameters.AddWithValue("@TID", ticketID);
            cmd.Parameters.AddWithValue("@UID", userID);
            cmd.Parameters.AddWithValue("@DESC", text);
            cmd.Parameters.AddWithValue("@DATE", DateTime.Now);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
    }
}
