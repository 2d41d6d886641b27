/*
 * Shows one of three lookup tables in a list and edits it. The constructor fixes the table and
 * hides the target controls unless it is Priorities. LoadItems fills the list, and the Add,
 * Rename, Delete and Set Target handlers each run one statement and then call LoadItems again.
 * Each list item keeps the row's ID in Name and its name in Text, and the handlers read the
 * selected item's Name to build their statements.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IgnitionDesk.Dialogs;

namespace IgnitionDesk.Administration
{
    /// <summary>
    /// One list form for the Priorities, Impacts and Sources tables: each has an ID and a Name
    /// column named after the singular (PriorityID, PriorityName), and Tickets points at it
    /// through the column of the same singular name (Tickets.Priority).
    /// </summary>
    public partial class formAdmin_List : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Plural table name and singular item name, both put straight into the SQL text, so they
        /// must stay one of the pairs set in the constructor.
        /// </summary>
        private readonly string mTable;
        private readonly string mItem;

        public formAdmin_List(string table)
        {
            // Any other name throws before the form is built, so mTable and mItem are always one
            // of these three pairs.
            switch (table)
            {
                case "Priorities":
                    mItem = "Priority";
                    break;
                case "Impacts":
                    mItem = "Impact";
                    break;
                case "Sources":
                    mItem = "Source";
                    break;
                default:
                    throw new ArgumentException("No list form for the table " + table + ".", "table");
            }
            mTable = table;
            InitializeComponent();
            this.Text = table;
            // Only priorities carry a target: the days (TargetDate) and hours (TargetTime) from
            // now that a new ticket of that priority gets as its target date and time.
            bool priorities = table == "Priorities";
            // For the other tables the Days and Hours columns get width 0, so only the 250-pixel
            // Name column shows and the target controls are hidden.
            LV_Items.Columns[0].Width = priorities ? 130 : 250;
            LV_Items.Columns[1].Width = priorities ? 60 : 0;
            LV_Items.Columns[2].Width = priorities ? 60 : 0;
            lblTarget.Visible = priorities;
            nudDays.Visible = priorities;
            nudHours.Visible = priorities;
            btnSetTarget.Visible = priorities;
        }

        private void formAdmin_List_Load(object sender, EventArgs e)
        {
            LoadItems();
        }

        /// <summary>
        /// Rebuilds the list from scratch. For Priorities the query is SELECT * FROM Priorities
        /// ORDER BY PriorityID, and each row becomes an item whose Text is PriorityName and whose
        /// Name is PriorityID.
        /// </summary>
        public void LoadItems()
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + mTable + " ORDER BY " + mItem + "ID", sqlCon);
            da.Fill(dataSet);
            LV_Items.Items.Clear();
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                ListViewItem lvI = LV_Items.Items.Add(Convert.ToString(dr[mItem + "Name"]));
                lvI.Name = Convert.ToString(dr[mItem + "ID"]);
                if (mTable == "Priorities")
                {
                    // Shown as formTicket reads them: no days is one day, no hours is none.
                    lvI.SubItems.Add(dr["TargetDate"] is DBNull ? "1" : Convert.ToString(dr["TargetDate"]));
                    lvI.SubItems.Add(dr["TargetTime"] is DBNull ? "0" : Convert.ToString(dr["TargetTime"]));
                }
            }
            sqlCon.Close();
            // The rebuilt list has nothing selected, so the handler is called to disable the
            // buttons that need a selection.
            LV_Items_SelectedIndexChanged(LV_Items, EventArgs.Empty);
        }

        private void Execute(string sql, string name, int? id)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand(sql, sqlCon);
            if (name != null)
            {
                sqlCmd.Parameters.AddWithValue("@NAME", name);
            }
            if (id.HasValue)
            {
                sqlCmd.Parameters.AddWithValue("@ID", id.Value);
            }
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        /// <summary>
        /// Reuses the new-division dialog with this form's item wording. The result is the entered
        /// text on OK and null on any other result, which callers treat as cancel.
        /// </summary>
        private string AskName(string title, string name)
        {
            using (formDialog_New_Division frmName = new formDialog_New_Division())
            {
                frmName.Text = title;
                frmName.Label1.Text = "Enter a name for this " + mItem.ToLower() + ":";
                frmName.DivisionName = name;
                return frmName.ShowDialog(this) == DialogResult.OK ? frmName.DivisionName : null;
            }
        }

        private void LV_Items_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRename.Enabled = LV_Items.SelectedItems.Count == 1;
            btnDelete.Enabled = LV_Items.SelectedItems.Count == 1;
            btnSetTarget.Enabled = LV_Items.SelectedItems.Count == 1;
            if (mTable == "Priorities" && LV_Items.SelectedItems.Count == 1)
            {
                // NumericUpDown throws on a value above Maximum, so stored targets are clamped:
                // 1200 days shows as 999, and pressing Set Target would then write 999.
                nudDays.Value = Math.Min(nudDays.Maximum, Convert.ToDecimal(LV_Items.SelectedItems[0].SubItems[1].Text));
                nudHours.Value = Math.Min(nudHours.Maximum, Convert.ToDecimal(LV_Items.SelectedItems[0].SubItems[2].Text));
            }
        }

        private void btnSetTarget_Click(object sender, EventArgs e)
        {
            if (LV_Items.SelectedItems.Count != 1)
            {
                return;
            }
            int id = Convert.ToInt32(LV_Items.SelectedItems[0].Name);
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand("UPDATE Priorities SET TargetDate=@DAYS, TargetTime=@HOURS WHERE PriorityID=@ID", sqlCon);
            sqlCmd.Parameters.AddWithValue("@DAYS", (int)nudDays.Value);
            sqlCmd.Parameters.AddWithValue("@HOURS", (int)nudHours.Value);
            sqlCmd.Parameters.AddWithValue("@ID", id);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            LoadItems();
            // The reload drops the selection, so the item is found again by its ID key and
            // reselected, which runs the selection handler and reloads the number boxes from the
            // saved values.
            LV_Items.Items.Find(id.ToString(), false)[0].Selected = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = AskName("New " + mItem, "");
            if (name != null)
            {
                // Only the name column is written, so a new priority shows as 1 day, 0 hours while
                // its target columns are NULL.
                Execute("INSERT INTO " + mTable + " (" + mItem + "Name) VALUES (@NAME)", name, null);
                LoadItems();
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the list, where there may be no selected item.
            if (LV_Items.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem item = LV_Items.SelectedItems[0];
            string name = AskName("Rename " + mItem, item.Text);
            if (name != null)
            {
                Execute("UPDATE " + mTable + " SET " + mItem + "Name=@NAME WHERE " + mItem + "ID=@ID", name, Convert.ToInt32(item.Name));
                LoadItems();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (LV_Items.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem item = LV_Items.SelectedItems[0];
            int id = Convert.ToInt32(item.Name);
            // The message box title is the table name, such as Impacts, and only Yes deletes.
            if (MessageBox.Show("Delete \"" + item.Text + "\"?", mTable, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Execute("DELETE FROM " + mTable + " WHERE " + mItem + "ID=@ID", null, id);
                LoadItems();
            }
        }

        /// <summary>
        /// The form's CancelButton is this button, so Escape closes the form too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
