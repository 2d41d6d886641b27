using System;
using System.Data;
using System.Data.SqlClient;

namespace IgnitionDesk.Data
{
    static class Assignments
    {
        public static void DeleteAssignment(int assignmentID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand deleteAssigmentCommand = new SqlCommand("DELETE FROM Assignments WHERE AssignmentID=@AssignmentID", myConnection);
            deleteAssigmentCommand.Parameters.AddWithValue("@AssignmentID", assignmentID);

            using (myConnection)
            {
                myConnection.Open();
                deleteAssigmentCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }

        public static void AcknowledgeMyAssignment(int TicketID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter myDataAdapter = null;
            string selectSQL = "SELECT * FROM Assignments WHERE TicketID=@TID AND UserID=@UID";
            myDataAdapter = new SqlDataAdapter(selectSQL, myConnection);
            myDataAdapter.SelectCommand.Parameters.AddWithValue("@TID", TicketID);
            myDataAdapter.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            myDataAdapter.Fill(ds);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    if (dr["ResolvedDate"] is DBNull)
                    {
                        //Acknowledge it!
                        SqlConnection myConnection2 = new SqlConnection(Variables.IgnitionDeskDB);
                        SqlCommand addAssigmentCommand2 = new SqlCommand("UPDATE Assignments SET AcknowledgeDate=@DATE WHERE AssignmentID=@AssignmentID", myConnection2);
                        addAssigmentCommand2.Parameters.AddWithValue("@AssignmentID", dr["AssignmentID"]);
                        addAssigmentCommand2.Parameters.AddWithValue("@DATE", DateTime.Now);
                        myConnection2.Open();
                        addAssigmentCommand2.ExecuteNonQuery();
                        myConnection2.Close();
                    }
                    else
                        continue;
                }
            }
            myConnection.Close();
        }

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
                        SqlCommand addAssigmentCommand2 = new SqlCommand("UPDATE Assignments SET AcknowledgeDate=@DATE WHERE AssignmentID=@AssignmentID", myConnection2);
                        addAssigmentCommand2.Parameters.AddWithValue("@AssignmentID", AssignmentID);
                        addAssigmentCommand2.Parameters.AddWithValue("@DATE", DateTime.Now);
                        myConnection2.Open();
                        addAssigmentCommand2.ExecuteNonQuery();
                        myConnection2.Close();
                    }
                    else
                        return;
                }
            }
            myConnection.Close();
        }

        public static void ClearResolution(int AssignmentID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand addAssigmentCommand2 = new SqlCommand("UPDATE Assignments SET ResolvedDate=@DATE, ResolvedTime=@TIME, ResolvedJournalID=@JOURNALID WHERE AssignmentID=@AssignmentID", myConnection);
            addAssigmentCommand2.Parameters.AddWithValue("@AssignmentID", AssignmentID);
            addAssigmentCommand2.Parameters.AddWithValue("@DATE", DBNull.Value);
            addAssigmentCommand2.Parameters.AddWithValue("@TIME", DBNull.Value);
            addAssigmentCommand2.Parameters.AddWithValue("@JOURNALID", DBNull.Value);
            myConnection.Open();
            addAssigmentCommand2.ExecuteNonQuery();
            myConnection.Close();
        }

        public static void ResolveAssignment(int AssignmentID, int TimeSpent, int LinkedJournalID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand addAssigmentCommand2 = new SqlCommand("UPDATE Assignments SET ResolvedDate=@DATE, ResolvedTime=@TIME, ResolvedJournalID=@JOURNALID WHERE AssignmentID=@AssignmentID", myConnection);
            addAssigmentCommand2.Parameters.AddWithValue("@AssignmentID", AssignmentID);
            addAssigmentCommand2.Parameters.AddWithValue("@DATE", DateTime.Now);
            addAssigmentCommand2.Parameters.AddWithValue("@TIME", TimeSpent);
            addAssigmentCommand2.Parameters.AddWithValue("@JOURNALID", LinkedJournalID);
            myConnection.Open();
            addAssigmentCommand2.ExecuteNonQuery();
            myConnection.Close();
        }

        public static void NewAssignment(int TicketID, int UserID, int GroupID)
        {
            SqlConnection myConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand addAssigmentCommand2 = new SqlCommand("INSERT INTO Assignments (UserID, GroupID, TicketID, CreatedBy, CreatedDate) VALUES (@UserID, @GroupID, @TicketID, @CreatedBy, @CreatedDate)", myConnection);
            addAssigmentCommand2.Parameters.AddWithValue("@TicketID", TicketID);
            addAssigmentCommand2.Parameters.AddWithValue("@UserID", UserID);
            addAssigmentCommand2.Parameters.AddWithValue("@GroupID", GroupID);
            addAssigmentCommand2.Parameters.AddWithValue("@CreatedBy", Properties.Settings.Default.UserID);
            addAssigmentCommand2.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
            using (myConnection)
            {
                myConnection.Open();
                addAssigmentCommand2.ExecuteNonQuery();
                myConnection.Close();
            }
        }
    }
}
