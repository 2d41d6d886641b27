/*
 * Lists the rows of the Users table in a details list view and lets the user narrow them with a
 * search box that filters on a substring of Email, DisplayName or Username. The search runs again
 * on every text change and on each Go click. Each row keeps its UserID in the item's Name.
 * Double-clicking a row opens formUser with that ID, and the New button opens formUser with null.
 * When either dialog returns OK, the list reloads in full and the filter is dropped.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace IgnitionDesk.Administration
{
    public partial class formAdmin_Users : DevComponents.DotNetBar.Office2007Form
    {
        public formAdmin_Users()
        {
            InitializeComponent();
        }

        private void formAdmin_Users_Load(object sender, EventArgs e)
        {
            LoadUsers();
        }

        /// <summary>
        /// The query is wrapped in '%' on the SQL side, so it matches anywhere in any of the three
        /// columns; null is sent as "", which matches every row with at least one non-null value in
        /// those columns.
        /// </summary>
        public void SearchUsers(string query)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = null;
            da = new SqlDataAdapter("SELECT * FROM Users WHERE (Email LIKE '%' + @Query + '%') OR (DisplayName LIKE '%' + @Query + '%') OR (Username LIKE '%' + @Query + '%')", sqlCon);
            da.SelectCommand.Parameters.AddWithValue("@Query", query ?? "");
            // Clearing before Fill makes the results replace the list rather than append to it.
            LV_Users.Items.Clear();
            // Fill opens the closed connection itself and closes it again, so the Close below
            // finds it already closed.
            da.Fill(dataSet);
            foreach (DataTable dt in dataSet.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Username and DisplayName are cast straight to string, so a DBNull in either
                    // throws InvalidCastException here.
                    ListViewItem lvI = LV_Users.Items.Add((string)dr["Username"]);
                    // The UserID stored as text is read back by LV_Users_MouseDoubleClick through
                    // Convert.ToInt32.
                    lvI.Name = Convert.ToString(dr["UserID"]);
                    lvI.SubItems.Add((string)dr["DisplayName"]);
                    // Subitems are added in the order of the DisplayName, Administrator and E-Mail
                    // columns; a stored bit true shows as "True", and DBNull shows as "False".
                    if (dr["IsAdmin"] is DBNull)
                    { lvI.SubItems.Add("False"); }
                    else { lvI.SubItems.Add(Convert.ToString(dr["IsAdmin"])); }
                    if (dr["Email"] is DBNull)
                    { lvI.SubItems.Add(""); }
                    else { lvI.SubItems.Add((string)dr["Email"]); }
                }
            }
            sqlCon.Close();
        }

        /// <summary>
        /// Uses the same row-to-item mapping as SearchUsers but with no filter; it runs on Load and
        /// after any dialog returns OK.
        /// </summary>
        public void LoadUsers()
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = null;
            da = new SqlDataAdapter("SELECT * FROM Users", sqlCon);
            LV_Users.Items.Clear();
            da.Fill(dataSet);
            foreach (DataTable dt in dataSet.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListViewItem lvI = LV_Users.Items.Add((string)dr["Username"]);
                    lvI.Name = Convert.ToString(dr["UserID"]);
                    lvI.SubItems.Add((string)dr["DisplayName"]);
                    if (dr["IsAdmin"] is DBNull)
                    { lvI.SubItems.Add("False"); }
                    else { lvI.SubItems.Add(Convert.ToString(dr["IsAdmin"])); }
                    if (dr["Email"] is DBNull)
                    { lvI.SubItems.Add(""); }
                    else { lvI.SubItems.Add((string)dr["Email"]); }
                }
            }
            sqlCon.Close();
        }

        /// <summary>
        /// Each keystroke runs a full database query.
        /// </summary>
        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            SearchUsers(txtQuery.Text);
        }

        private void txtQuery_ButtonCustom2Click(object sender, EventArgs e)
        {
            // After OK the full list reloads, even though txtQuery still shows the old search
            // text.
            using (formUser frmUser = new formUser(null))
            {
                if (frmUser.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    LoadUsers();
                }
            }
        }

        private void LV_Users_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so this is 0 or 1; the guard ignores double-clicks that land on
            // no row.
            if (LV_Users.SelectedItems.Count == 1)
            {
                using (formUser frmUser = new formUser(Convert.ToInt32(LV_Users.FocusedItem.Name)))
                {
                    if (frmUser.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        LoadUsers();
                    }
                }
            }
        }

        /// <summary>
        /// The Go button repeats the same search that typing already triggers.
        /// </summary>
        private void txtQuery_ButtonCustomClick(object sender, EventArgs e)
        {
            SearchUsers(txtQuery.Text);
        }
    }
}
