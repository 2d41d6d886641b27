/*
 * Shows every saved query with a Yes or No column telling whether it is in the signed-in user's
 * lists. LoadQueryList reads the user's memberships and all queries into one DataSet and keeps
 * each QueryID in the item's Name. The selection decides which buttons are enabled. Each button
 * writes to the database and then calls Changed, which reloads the list, reselects the query and
 * refreshes the ticket lists window if it is open. Delete removes the query's memberships for
 * every user before the query itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IgnitionDesk.Data;

namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Lists every saved query and marks the ones in the signed-in user's ticket lists. A query
    /// can be added to or removed from the user's lists, or deleted for everyone.
    /// </summary>
    public partial class formTicketLists_QueryList : DevComponents.DotNetBar.Office2007Form
    {
        public formTicketLists_QueryList()
        {
            InitializeComponent();
        }

        private void formTicketLists_QueryList_Load(object sender, EventArgs e)
        {
            LoadQueryList();
        }

        public void LoadQueryList()
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter("SELECT QueryID FROM QueryMemberships WHERE UserID=@UID", sqlCon);
            da.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            da.Fill(dataSet, "Mine");
            // Both adapters share the connection; Fill opens a closed connection and closes it
            // again, so no explicit Open is needed.
            new SqlDataAdapter("SELECT * FROM Queries ORDER BY QueryTitle", sqlCon).Fill(dataSet, "All");
            sqlCon.Close();

            // The set turns each row's membership check into a lookup instead of a scan of the
            // Mine table, and duplicate memberships collapse into one entry.
            HashSet<int> mine = new HashSet<int>();
            foreach (DataRow dr in dataSet.Tables["Mine"].Rows)
            {
                mine.Add(Convert.ToInt32(dr["QueryID"]));
            }
            LV_Queries.Items.Clear();
            foreach (DataRow dr in dataSet.Tables["All"].Rows)
            {
                ListViewItem lvI = LV_Queries.Items.Add(Convert.ToString(dr["QueryTitle"]));
                // Storing the QueryID as the item's Name lets SelectedQueryID and Items.Find map a
                // row back to its query.
                lvI.Name = Convert.ToString(dr["QueryID"]);
                lvI.SubItems.Add(mine.Contains(Convert.ToInt32(dr["QueryID"])) ? "Yes" : "No");
            }
            // Calling the handler directly makes the buttons match the rebuilt list, in which
            // nothing is selected yet.
            LV_Queries_SelectedIndexChanged(LV_Queries, EventArgs.Empty);
        }

        private int? SelectedQueryID()
        {
            // MultiSelect is off, so this is the one selected query or null when there is none.
            return LV_Queries.SelectedItems.Count == 1 ? Convert.ToInt32(LV_Queries.SelectedItems[0].Name) : (int?)null;
        }

        private void LV_Queries_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = LV_Queries.SelectedItems.Count == 1;
            // This compares against the "Yes" text written by LoadQueryList, so the two strings
            // must stay identical.
            bool inMyList = selected && LV_Queries.SelectedItems[0].SubItems[1].Text == "Yes";
            // A selected "No" row enables Add and Delete but not Remove, a "Yes" row enables
            // Remove and Delete, and no selection disables all three.
            btnAdd.Enabled = selected && !inMyList;
            btnRemove.Enabled = inMyList;
            btnDelete.Enabled = selected;
        }

        /// <summary>
        /// Reloads this list and the ticket lists window's query choice, keeping the selection.
        /// </summary>
        private void Changed(int? queryID)
        {
            LoadQueryList();
            if (queryID.HasValue)
            {
                // Find matches item Names, which hold QueryIDs; false limits the search to
                // top-level items. Selecting the found item raises SelectedIndexChanged, which
                // updates the buttons.
                ListViewItem[] found = LV_Queries.Items.Find(queryID.Value.ToString(), false);
                if (found.Length > 0)
                {
                    found[0].Selected = true;
                }
            }
            // The ticket lists window may never have been opened or may already be closed.
            if (Program.frmTicketLists != null && !Program.frmTicketLists.IsDisposed)
            {
                Program.frmTicketLists.RefreshQueries();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int? queryID = SelectedQueryID();
            if (queryID.HasValue)
            {
                Queries.AddPersonalQuery(queryID.Value);
                Changed(queryID);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            int? queryID = SelectedQueryID();
            if (!queryID.HasValue)
            {
                return;
            }
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            // Only the signed-in user's membership is removed; other users keep the query in their
            // lists.
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM QueryMemberships WHERE QueryID=@QID AND UserID=@UID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@QID", queryID.Value);
            sqlCmd.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            Changed(queryID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int? queryID = SelectedQueryID();
            if (!queryID.HasValue)
            {
                return;
            }
            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("Delete the query \"" + LV_Queries.SelectedItems[0].Text + "\" for every user?", "Queries", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // The memberships go too, so no user's list keeps a query that no longer exists.
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM QueryMemberships WHERE QueryID=@QID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@QID", queryID.Value);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            Queries.DeleteQuery(queryID.Value);
            // The ticket lists window reopens the last query at start; it must not be this one.
            if (Convert.ToString(Utils.Key_GetValue(Utils.RegLocation.CurrentUser, @"Software\TorriDor\IgnitionDesk", "LastQuery")) == queryID.Value.ToString())
            {
                // The value is cleared to "" instead of being removed, so the window finds no
                // matching query.
                Utils.Key_SetValue(Utils.RegLocation.CurrentUser, @"Software\TorriDor\IgnitionDesk", "LastQuery", "");
            }
            // Null is passed because the deleted query no longer exists to be reselected.
            Changed(null);
        }
    }
}
