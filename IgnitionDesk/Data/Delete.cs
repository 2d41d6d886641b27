/*
 * Static helpers that delete database rows by key, each opening its own connection for a single
 * DELETE. DeleteCustomerTickets loads the customer's tickets. For each ticket it clears
 * RecentTickets, TicketLogs, Journals and Assignments, then deletes the Tickets row itself. No
 * transaction spans these steps, so an exception partway leaves the earlier deletes committed.
 */
using System.Data;
using System.Data.SqlClient;

namespace IgnitionDesk.Data
{
    static class Delete
    {
        /// <summary>
        /// Removes only the Customers row; the customer's tickets are removed separately by
        /// DeleteCustomerTickets. An unknown ID deletes nothing and raises no error.
        /// </summary>
        public static void DeleteCustomer(int customerID)
        {
            // The parameterised ID is sent as an int; each call opens and closes one connection.
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM Customers WHERE CustomerID=@CustomerID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@CustomerID", customerID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        /// <summary>
        /// Removes every ticket of the customer. A customer with no tickets leaves the loop empty
        /// and nothing is deleted.
        /// </summary>
        public static void DeleteCustomerTickets(int customerID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = null;
            // All columns are selected, but only TicketID is read from each row.
            da = new SqlDataAdapter("SELECT * FROM Tickets WHERE CustomerID=@CustomerID", sqlCon);
            da.SelectCommand.Parameters.AddWithValue("@CustomerID", customerID);
            // Every matching ticket is loaded into memory before any delete, so deleting Tickets
            // rows below does not disturb the loop.
            da.Fill(dataSet);
            foreach (DataTable dt in dataSet.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Dependent rows keyed by TicketID go first and the Tickets row last; the
                    // (int) cast needs a non-null integer TicketID.
                    DeleteRecentTicket((int)dr["TicketID"]);
                    DeleteTicketLogs((int)dr["TicketID"]);
                    DeleteJournals((int)dr["TicketID"]);
                    DeleteAssignments((int)dr["TicketID"]);

                    // Each ticket uses a fresh connection. For example, a customer with 3 tickets
                    // opens 3 × 5 = 15 connections in this loop.
                    SqlConnection sqlCon2 = new SqlConnection(Variables.IgnitionDeskDB);
                    SqlCommand sqlCmd = new SqlCommand("DELETE FROM Tickets WHERE TicketID=@TicketID", sqlCon2);
                    sqlCmd.Parameters.AddWithValue("@TicketID", (int)dr["TicketID"]);
                    sqlCon2.Open();
                    sqlCmd.ExecuteNonQuery();
                    sqlCon2.Close();
                }
            }
            sqlCon.Close();
        }

        /// <summary>
        /// Deletes every RecentTickets row for the ticket; an unknown ID deletes nothing.
        /// </summary>
        public static void DeleteRecentTicket(int ticketID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM RecentTickets WHERE TicketID=@TicketID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@TicketID", ticketID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        /// <summary>
        /// Removes all log rows of the ticket at once.
        /// </summary>
        public static void DeleteTicketLogs(int ticketID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM TicketLogs WHERE TicketID=@TicketID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@TicketID", ticketID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        /// <summary>
        /// Removes all assignment rows of the ticket.
        /// </summary>
        public static void DeleteAssignments(int ticketID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM Assignments WHERE TicketID=@TicketID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@TicketID", ticketID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        /// <summary>
        /// Removes all journal rows of the ticket.
        /// </summary>
        public static void DeleteJournals(int ticketID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM Journals WHERE TicketID=@TicketID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@TicketID", ticketID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }
    }
}
