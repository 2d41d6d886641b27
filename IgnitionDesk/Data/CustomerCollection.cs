using System;
using System.Data;
using System.Data.SqlClient;

namespace IgnitionDesk.Data
{
    public class CustomerCollection
    {

        /// <summary>
        /// Returns a Customer object.
        /// </summary>
        /// <param name="CustomerID">The customer id of the object being returned.</param>
        /// <returns>Customer</returns>
		public Customer GetCustomer(int CustomerID)
		{
			// Get the results of the query
			SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet set = new DataSet();
			SqlDataAdapter adapter = null;


			adapter = new SqlDataAdapter("SELECT * FROM Customers WHERE CustomerID=@TID", conn);
			adapter.SelectCommand.Parameters.Add(new SqlParameter("@TID", CustomerID));
			adapter.Fill(set);

			// Only loop if there are results
			foreach (DataTable table in set.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					// Only the first row is used; CustomerID is expected to match at most one
					// customer. Returning here leaves the connection to be closed by Fill alone; Fill
					// opens and closes it itself when it was closed beforehand.
					return new Customer(
                        (int) row["CustomerID"],
                        (string) ConvertNull(row["LastName"]),
                        (string) ConvertNull(row["FirstName"]),
                        (string) ConvertNull(row["MiddleInitial"]),
                        (string) ConvertNull(row["FullName"]),
                        (string) ConvertNull(row["DomainUsername"]),
			            (string) ConvertNull(row["Phone"]),
                        (string) ConvertNull(row["Fax"]),
                        (string) ConvertNull(row["Email"]),
                        (string) ConvertNull(row["Title"]),
                        (string) ConvertNull(row["Address"]),
                        (string) ConvertNull(row["State"]),
                        (int?) ConvertNullInt(row["ZIPCode"]),
                        (string) ConvertNull(row["City"]),
                        (int?) ConvertNullInt(row["SectionID"]),
                        (int?) ConvertNullInt(row["DivisionID"]),
						(int?) ConvertNullInt(row["Building"]),
			            (string) ConvertNull(row["Country"])
					);
				}
			}

			conn.Close();

			// null means no customer with this id exists.
			return null;

		}

                /// <summary>
        /// Converts null strings to empty strings
        /// </summary>
        /// <returns>Converted Null object</returns>
		public object ConvertNull(object obj)
		{
			// Only DBNull is converted; any other value, including an empty string, is passed
			// through unchanged.
			if (obj is DBNull)
				return string.Empty;
			else
				return obj;
		}

		public object ConvertNullInt(object obj)
		{
			// A DBNull becomes null so the caller's cast to int? works; a non-null value must
			// already be an int or that cast throws.
			if (obj is DBNull)
				return null;
			else
				return obj;
		}
	}
}
