/*
 * Reads and writes rows of the Assignments table, which links a ticket to a user and group. Each
 * method opens its own connection from Variables.IgnitionDeskDB, runs its statements and closes
 * it, so calls share no state beyond that connection string and the current user ID from
 * Properties.Settings.Default.UserID. An assignment is created by NewAssignment, stamped by the
 * acknowledge methods, and marked resolved by ResolveAssignment. ClearResolution returns it to
 * unresolved, and DeleteAssignment removes it. The two acknowledge methods first load matching
 * rows through a data adapter, then issue each update over a second connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace IgnitionDesk.Data
{
    static class Assignments
    {
        /// <summary>
        /// Removes the assignment row with the given ID; if no row matches, the DELETE affects zero
        /// rows and nothing else happens.
        /// </summary>
        public static void DeleteAssignment(int assignmentID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand deleteAssignmentCommand = new SqlCommand("DELETE FROM Assignments WHERE AssignmentID=@AssignmentID", myConnection);
            deleteAssignmentCommand.Parameters.AddWithValue("@AssignmentID", assignmentID);

            // The using block disposes the connection even if ExecuteNonQuery throws, so the
            // explicit Close only covers the normal path.
            using (myConnection)
            {
                myConnection.Open();
                deleteAssignmentCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }

        /// <summary>
        /// Acknowledges every open assignment the current user holds on a ticket. The adapter loads
        /// all rows matching the ticket and the settings user ID, and each row whose ResolvedDate
        /// is NULL gets AcknowledgeDate set to the local current time. Example: with two
        /// assignments on ticket 5, one resolved, only the other is updated; with no rows, nothing
        /// is written.
        /// </summary>
        public static void AcknowledgeMyAssignment(int TicketID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter myDataAdapter = null;
            string selectSQL = "SELECT * FROM Assignments WHERE TicketID=@TID AND UserID=@UID";
            myDataAdapter = new SqlDataAdapter(selectSQL, myConnection);
            myDataAdapter.SelectCommand.Parameters.AddWithValue("@TID", TicketID);
            myDataAdapter.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            // Fill opens and closes the connection itself, so all rows are loaded before the loop
            // and the updates run over separate connections.
            myDataAdapter.Fill(ds);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    // Resolved rows are skipped; an unresolved row that was already acknowledged
                    // gets its AcknowledgeDate overwritten with the new time.
                    if (dr["ResolvedDate"] is DBNull)
                    {
                        //Acknowledge it!
                        SqlConnection myConnection2 = new SqlConnection(Variables.IgnitionDeskDB);
                        SqlCommand acknowledgeCommand = new SqlCommand("UPDATE Assignments SET AcknowledgeDate=@DATE WHERE AssignmentID=@AssignmentID", myConnection2);
                        acknowledgeCommand.Parameters.AddWithValue("@AssignmentID", dr["AssignmentID"]);
                        acknowledgeCommand.Parameters.AddWithValue("@DATE", DateTime.Now);
                        myConnection2.Open();
                        acknowledgeCommand.ExecuteNonQuery();
                        myConnection2.Close();
                    }
                    else
                        continue;
                }
            }
            myConnection.Close();
        }

        /// <summary>
        /// Acknowledges one assignment by ID, but only when the row's UserID equals the current
        /// user from settings; otherwise the method returns without writing. If no row has that ID,
        /// nothing is updated.
        /// </summary>
        public static void AcknowledgeAssignment(int AssignmentID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter myDataAdapter = null;
            string selectSQL = "SELECT * FROM Assignments WHERE AssignmentID=@AID";
            myDataAdapter = new SqlDataAdapter(selectSQL, myConnection);
            myDataAdapter.SelectCommand.Parameters.AddWithValue("@AID", AssignmentID);
            myDataAdapter.Fill(ds);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    if ((int)dr["UserID"] == Properties.Settings.Default.UserID)
                    {
                        SqlConnection myConnection2 = new SqlConnection(Variables.IgnitionDeskDB);
                        SqlCommand acknowledgeCommand = new SqlCommand("UPDATE Assignments SET AcknowledgeDate=@DATE WHERE AssignmentID=@AssignmentID", myConnection2);
                        // Uses the method argument rather than the row value; they are equal
                        // because the select filtered on this ID.
                        acknowledgeCommand.Parameters.AddWithValue("@AssignmentID", AssignmentID);
                        acknowledgeCommand.Parameters.AddWithValue("@DATE", DateTime.Now);
                        myConnection2.Open();
                        acknowledgeCommand.ExecuteNonQuery();
                        myConnection2.Close();
                    }
                    else
                        return;
                }
            }
            myConnection.Close();
        }

        /// <summary>
        /// Returns an assignment to the unresolved state by setting all three resolution columns to
        /// NULL, undoing ResolveAssignment while leaving AcknowledgeDate as it was. Because
        /// AcknowledgeMyAssignment treats a NULL ResolvedDate as open, a cleared assignment can be
        /// acknowledged again.
        /// </summary>
        public static void ClearResolution(int AssignmentID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand clearCommand = new SqlCommand("UPDATE Assignments SET ResolvedDate=@DATE, ResolvedTime=@TIME, ResolvedJournalID=@JOURNALID WHERE AssignmentID=@AssignmentID", myConnection);
            clearCommand.Parameters.AddWithValue("@AssignmentID", AssignmentID);
            clearCommand.Parameters.AddWithValue("@DATE", DBNull.Value);
            clearCommand.Parameters.AddWithValue("@TIME", DBNull.Value);
            clearCommand.Parameters.AddWithValue("@JOURNALID", DBNull.Value);
            myConnection.Open();
            clearCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        /// <summary>
        /// Marks an assignment resolved at the local current time, storing TimeSpent in
        /// ResolvedTime and linking the journal entry LinkedJournalID; calling it again overwrites
        /// the earlier resolution.
        /// </summary>
        public static void ResolveAssignment(int AssignmentID, int TimeSpent, int LinkedJournalID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand resolveCommand = new SqlCommand("UPDATE Assignments SET ResolvedDate=@DATE, ResolvedTime=@TIME, ResolvedJournalID=@JOURNALID WHERE AssignmentID=@AssignmentID", myConnection);
            resolveCommand.Parameters.AddWithValue("@AssignmentID", AssignmentID);
            resolveCommand.Parameters.AddWithValue("@DATE", DateTime.Now);
            resolveCommand.Parameters.AddWithValue("@TIME", TimeSpent);
            resolveCommand.Parameters.AddWithValue("@JOURNALID", LinkedJournalID);
            myConnection.Open();
            resolveCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        /// <summary>
        /// Inserts an assignment linking a ticket to a user and group, recording the settings user
        /// as creator and the local time as creation date. AcknowledgeDate and the resolution
        /// columns are not in the insert list, so they take the table's defaults.
        /// </summary>
        public static void NewAssignment(int TicketID, int UserID, int GroupID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand addAssignmentCommand = new SqlCommand("INSERT INTO Assignments (UserID, GroupID, TicketID, CreatedBy, CreatedDate) VALUES (@UserID, @GroupID, @TicketID, @CreatedBy, @CreatedDate)", myConnection);
            addAssignmentCommand.Parameters.AddWithValue("@TicketID", TicketID);
            addAssignmentCommand.Parameters.AddWithValue("@UserID", UserID);
            addAssignmentCommand.Parameters.AddWithValue("@GroupID", GroupID);
            addAssignmentCommand.Parameters.AddWithValue("@CreatedBy", Properties.Settings.Default.UserID);
            addAssignmentCommand.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
            using (myConnection)
            {
                myConnection.Open();
                addAssignmentCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }
    }
}
