/*
 * On load, this reads the ticket IDs and buildings from the ticket lists window's grid. It then
 * reads the whole Tickets table and counts only the tickets whose IDs were in the grid: open or
 * closed, overdue, by priority, by category and by building. Priority and category IDs become
 * names through lookup dictionaries read from their own tables. Each tally then becomes a sorted
 * block of rows in LV_Summary. If the lists window is gone or has no TicketID column, only a
 * notice is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Counts the tickets the ticket lists window shows for its current query: by status, by
    /// priority, by category and by building.
    /// </summary>
    public partial class formTicketLists_Summary : DevComponents.DotNetBar.Office2007Form
    {
        public formTicketLists_Summary()
        {
            InitializeComponent();
        }

        private void formTicketLists_Summary_Load(object sender, EventArgs e)
        {
            formTicketLists lists = Program.frmTicketLists;
            // Without a TicketID column there is no way to tell which tickets are listed, so the
            // summary stops here and the list stays empty.
            if (lists == null || lists.IsDisposed || lists.OutlookGrid1.Columns["TicketID"] == null)
            {
                lblQuery.Text = "No ticket list is shown.";
                return;
            }
            DevComponents.Editors.ComboItem query = lists.Combo_Queries.SelectedItem as DevComponents.Editors.ComboItem;
            lblQuery.Text = "Query: " + (query == null ? "" : query.Text);

            // The listed tickets and their buildings, read from the grid; group rows are skipped.
            Dictionary<int, string> buildings = new Dictionary<int, string>();
            int idColumn = lists.OutlookGrid1.Columns["TicketID"].Index;
            DataGridViewColumn buildingColumn = lists.OutlookGrid1.Columns["Building"];
            foreach (DataGridViewRow row in lists.OutlookGrid1.Rows)
            {
                int ticketID;
                // Rows whose TicketID cell is not an integer, such as group rows, fail TryParse
                // and are left out; a ticket seen twice keeps the building of its last row.
                if (int.TryParse(Convert.ToString(row.Cells[idColumn].Value), out ticketID))
                {
                    // With no Building column every ticket gets an empty building, which is later
                    // counted as "(none)".
                    buildings[ticketID] = buildingColumn == null ? "" : Convert.ToString(row.Cells[buildingColumn.Index].Value);
                }
            }

            Dictionary<string, string> priorities = ReadNames("Priorities", "Priority");
            Dictionary<string, string> categories = ReadNames("Categories", "Category");
            Dictionary<string, int> status = new Dictionary<string, int>();
            Dictionary<string, int> byPriority = new Dictionary<string, int>();
            Dictionary<string, int> byCategory = new Dictionary<string, int>();
            Dictionary<string, int> byBuilding = new Dictionary<string, int>();
            int total = 0;
            foreach (DataRow dr in ReadTable("SELECT * FROM Tickets").Rows)
            {
                int ticketID = Convert.ToInt32(dr["TicketID"]);
                // Tickets not in the grid are skipped, so the counts follow the current query
                // rather than the whole table.
                if (!buildings.ContainsKey(ticketID))
                {
                    continue;
                }
                total++;
                // A null IsOpen counts as closed.
                bool isOpen = !(dr["IsOpen"] is DBNull) && Convert.ToBoolean(dr["IsOpen"]);
                Count(status, isOpen ? "Open" : "Closed");
                // Overdue as the ticket lists colour it: open and past its target date.
                if (isOpen && !(dr["TargetDate"] is DBNull) && Convert.ToDateTime(dr["TargetDate"]) < DateTime.Now)
                {
                    // Overdue is counted on top of Open, so the status counts can add up to more
                    // than the total: 3 open tickets with 1 past due give Open 3 and Overdue 1.
                    Count(status, "Overdue");
                }
                Count(byPriority, LookupName(priorities, dr["Priority"]));
                Count(byCategory, LookupName(categories, dr["Category"]));
                Count(byBuilding, buildings[ticketID].Length == 0 ? "(none)" : buildings[ticketID]);
            }

            lblTotal.Text = total + " ticket(s) listed";
            AddGroup("Status", status);
            AddGroup("Priority", byPriority);
            AddGroup("Category", byCategory);
            AddGroup("Building", byBuilding);
        }

        private static DataTable ReadTable(string sql)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            new SqlDataAdapter(sql, sqlCon).Fill(dataSet);
            sqlCon.Close();
            // Only the first result table is returned; each query passed here is a single SELECT.
            return dataSet.Tables[0];
        }

        private static Dictionary<string, string> ReadNames(string table, string prefix)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach (DataRow dr in ReadTable("SELECT * FROM " + table).Rows)
            {
                // IDs are keyed as strings so that LookupName can match a ticket's Priority or
                // Category value whatever its column type; a repeated ID keeps the last name read.
                names[Convert.ToString(dr[prefix + "ID"])] = Convert.ToString(dr[prefix + "Name"]);
            }
            return names;
        }

        private static string LookupName(Dictionary<string, string> names, object id)
        {
            string name;
            // An ID with no matching row gives "(none)", so such tickets are counted together
            // under that name.
            return names.TryGetValue(Convert.ToString(id), out name) ? name : "(none)";
        }

        private static void Count(Dictionary<string, int> counts, string key)
        {
            int n;
            // For a new key TryGetValue leaves n at 0, so the first count stores 1.
            counts.TryGetValue(key, out n);
            counts[key] = n + 1;
        }

        /// <summary>
        /// Adds one row per value, the title shown on the first row of the block.
        /// </summary>
        private void AddGroup(string title, Dictionary<string, int> counts)
        {
            List<string> keys = new List<string>(counts.Keys);
            keys.Sort();
            foreach (string key in keys)
            {
                // The title goes only on the row of the first sorted key; an empty tally adds no
                // rows, so its title is not shown at all.
                ListViewItem item = LV_Summary.Items.Add(key == keys[0] ? title : "");
                item.SubItems.Add(key);
                item.SubItems.Add(counts[key].ToString());
            }
        }
    }
}
