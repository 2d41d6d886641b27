/*
 * Reads tickets from the Tickets table by ID with parameterized SqlClient queries on the
 * Variables.IgnitionDeskDB connection string. GetTicket turns a matching row into a Ticket, using
 * ConvertNull to replace database NULLs with defaults. Exists counts the rows with that ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace IgnitionDesk.Data
{
	public class TicketCollection
	{
		public Ticket GetTicket(int TicketID)
		{
			SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet ds = new DataSet();
			SqlDataAdapter dataAdapter = null;

			dataAdapter = new SqlDataAdapter("SELECT * FROM Tickets WHERE TicketID=@TID", conn);
			dataAdapter.SelectCommand.Parameters.AddWithValue("@TID", TicketID);
			dataAdapter.Fill(ds);

			foreach (DataTable dtable in ds.Tables)
			{
				foreach (DataRow drow in dtable.Rows)
				{
					// The first row found is returned at once; NULL optional columns become 0 or
					// DateTime.MinValue, while TicketID and CustomerID are cast directly and must
					// hold values.
					return new Ticket(
						(int)drow["TicketID"],
						(int)drow["CustomerID"],
						(string)ConvertNull(drow["TicketIncident"]),
						(int)(ConvertNull(drow["Category"]) ?? 0),
						(int)(ConvertNull(drow["Priority"]) ?? 0),
						(int)(ConvertNull(drow["Impact"]) ?? 0),
						(int)(ConvertNull(drow["Source"]) ?? 0),
						(DateTime)(ConvertNull(drow["TargetDate"]) ?? DateTime.MinValue),
                        (DateTime)(ConvertNull(drow["TrackerDate"]) ?? DateTime.MinValue),
                        (int)(ConvertNull(drow["TrackerID"]) ?? 0)
                        );
				}

				
 
			}
			conn.Close();

			// Reached only when the query returned no rows.
			return null;
		}

		public object ConvertNull(object obj)
		{
			// DBNull becomes null so callers can supply defaults with the ?? operator.
			if (obj is System.DBNull)
			{
				return null;
			}
            return obj;
		}

		public bool Exists(int TicketID)
		{
			SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);

			SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Tickets WHERE TicketID=@TID", conn);
			cmd.Parameters.AddWithValue("@TID", TicketID);

			conn.Open();

			int count = (int)cmd.ExecuteScalar();
			conn.Close();

			if (count == 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}


	
	}
}
