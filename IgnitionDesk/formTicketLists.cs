/*
 * Shows the current user's saved ticket queries in a grouping grid and runs the selected query's
 * stored SQL to fill it. LoadQueries fills the view selector from the user's query memberships,
 * and GetData fills the grid; on load, the last query saved under the current user's registry key
 * is run again. mQueryID holds the query that was last loaded, and the e-mail and Excel exports
 * run that same SQL again to build their output. When the grid adds a row, a handler looks up the
 * ticket's open state and target date to colour it, and a double-click opens that ticket in its
 * own MDI child window or brings its existing window forward.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IgnitionDesk.Data;
using System.Text.RegularExpressions;

namespace IgnitionDesk
{
    public partial class formTicketLists : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Column index of the last header click. CellClick sets it, starting from -1, and no
        /// method shown here reads it.
        /// </summary>
        private int prevColIndex = -1;
        /// <summary>
        /// Ticket ID from the last double-clicked row, or null when the clicked cell gave no
        /// parsable ID.
        /// </summary>
        public int? SelectedTicket;
        /// <summary>
        /// Query ID of the last successful GetData call. It stays null until a query has loaded,
        /// and both exports use it instead of the combo selection.
        /// </summary>
        private int? mQueryID;
        /// <summary>
        /// CellClick sets this to Ascending on every header click.
        /// </summary>
        private System.ComponentModel.ListSortDirection prevSortDirection;

        public formTicketLists()
        {
            InitializeComponent();
        }

        private void formTicketLists_Load(object sender, EventArgs e)
        {
            // Fill mode stretches the five columns that GetData adds across the grid's full width.
            OutlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            DataGridViewCellStyle style;
            style = new DataGridViewCellStyle();
            style.BackColor = System.Drawing.SystemColors.Window;
            style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style.ForeColor = System.Drawing.SystemColors.ControlText;
            style.SelectionBackColor = System.Drawing.Color.FromArgb(255, 179, 200, 232);
            style.SelectionForeColor = System.Drawing.SystemColors.ControlText;

            OutlookGrid1.DefaultCellStyle = style;
            // Using the same style for alternating rows removes row banding, so only RowsAdded
            // changes row colours.
            OutlookGrid1.AlternatingRowsDefaultCellStyle = style;

            DataGridViewCellStyle rowstyle = new DataGridViewCellStyle();
            rowstyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowstyle.BackColor = System.Drawing.SystemColors.Desktop;
            rowstyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowstyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowstyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 179, 200, 232);
            rowstyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;

            OutlookGrid1.RowHeadersDefaultCellStyle = rowstyle;
            OutlookGrid1.GridColor = System.Drawing.SystemColors.Control;
            // The template height applies to rows created after this point, which includes every
            // row that GetData adds.
            OutlookGrid1.RowTemplate.Height = 19;
            OutlookGrid1.BackgroundColor = System.Drawing.SystemColors.Window;
            OutlookGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            OutlookGrid1.RowHeadersVisible = false;

            OutlookGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            OutlookGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            OutlookGrid1.AllowUserToAddRows = false;
            OutlookGrid1.AllowUserToDeleteRows = false;
            OutlookGrid1.AllowUserToResizeRows = false;
            OutlookGrid1.AllowUserToResizeColumns = true;
            // With EditProgrammatically, users can select and sort but cannot type into cells.
            OutlookGrid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            OutlookGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            OutlookGrid1.ClearGroups();

            // The combo must be filled before the saved query is looked up, because the loop below
            // matches against its items.
            LoadQueries();

            // Check registry to see if last query viewed exists
            if (String.IsNullOrEmpty((string)Utils.Key_GetValue(Utils.RegLocation.CurrentUser, @"Software\TorriDor\IgnitionDesk", "LastQuery")))
            {
                // With no saved query, the grid stays empty until the user picks a view.
                return;
            }
            else
            {
                // The saved value is a string written by GetData. Convert.ToInt32 throws if the
                // stored text is not a whole number.
                int QueryID = Convert.ToInt32(Utils.Key_GetValue(Utils.RegLocation.CurrentUser, @"Software\TorriDor\IgnitionDesk", "LastQuery"));

                // Loop through combobox to locate query
                foreach (DevComponents.Editors.ComboItem Item in Combo_Queries.Items)
                {
                    // Tags hold the boxed QueryID from LoadQueries, so this unboxing works only if
                    // that column is an int.
                    if ((int)Item.Tag == QueryID)
                    {
                        // The loop keeps going after a match, so if two items share a query ID,
                        // the last match is the one selected.
                        Combo_Queries.SelectedItem = Item;
                    }
                }

                GetData(QueryID);
            }

        }

        /// <summary>
        /// Rebuilds the grid for one query. It selects the matching combo item, resets the grid and
        /// re-adds its five columns, runs the query's SQL with its placeholders filled in, and adds
        /// one grid row per result row. At the end it records the ID in mQueryID and the registry,
        /// which happens only if every step before it succeeded.
        /// </summary>
        public void GetData(int queryID) 
        {

            // Loop through combobox to locate query
            foreach (DevComponents.Editors.ComboItem Item in Combo_Queries.Items)
            {
                if ((int)Item.Tag == queryID)
                {
                    Combo_Queries.SelectedItem = Item;
                }
            }

            // Clear existing rows
            OutlookGrid1.ClearGroups();
            // The five columns are added right after this reset, so the grid layout is rebuilt
            // from scratch on each call.
            OutlookGrid1.BindData(null, null);

            // Add required columns
            OutlookGrid1.Columns.Add("TicketID", "Ticket #");
            // Column names must match the keys the rest of the form uses: "TicketID" is looked up
            // by name in RowsAdded and the double-click handler.
            OutlookGrid1.Columns.Add("CustomerID", "Customer Name");
            OutlookGrid1.Columns.Add("Priority", "Priority");
            OutlookGrid1.Columns.Add("Building", "Building");
            OutlookGrid1.Columns.Add("TargetDate", "Target Date");

            DateTime targetDate;

            // The using blocks dispose the connection and DataSet even when the query or a lookup
            // throws.
            using (SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB)) 
            {

                con.Open();

                using (DataSet IgnitionDeskDataSet = new DataSet())
                {
                    SqlDataAdapter IgnitionDeskAdapter = null;

                    // The stored SQL text for the query is fetched by ID and then run as is. Its
                    // placeholders are swapped before execution.
                    string sql = (string)DataQuery.GetField("Queries", "QuerySearch", "QueryID='" + queryID + "'");

                    // Replace variables
                    sql = sql.Replace("###_CURRENT_USERNAME_###", (Properties.Settings.Default.Username ?? "").Replace("'", "''"));
                    // Single quotes in the username are doubled so that it fits inside a SQL
                    // string literal. For example, O'Neil becomes O''Neil.
                    sql = sql.Replace("###_CURRENT_USERID_###", Properties.Settings.Default.UserID.ToString());
                    // The time format is 12-hour with an AM/PM marker, for example "03/07/2011
                    // 02:05:09 PM"-style text in month/day/year order.
                    sql = sql.Replace("###_CURRENT_DATETIME_###", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));

                    IgnitionDeskAdapter = new SqlDataAdapter(sql, con);
                    // Every result table is read below, so a stored query that returns more than
                    // one result set adds rows from each of them.
                    IgnitionDeskAdapter.Fill(IgnitionDeskDataSet);

                    foreach (DataTable table in IgnitionDeskDataSet.Tables)
                    {
                        foreach (DataRow row in table.Rows)
                        {

                            // Each result row costs four more single-value lookups: customer name,
                            // priority name, the customer's building ID, and that building's name.
                            string CustomerName = (string)(DataQuery.GetField("Customers", "FullName", "CustomerID='" + row["CustomerID"] + "'"));
                            string Priority = (string)(DataQuery.GetField("Priorities", "PriorityName", "PriorityID='" + row["Priority"] + "'"));
                            // The building is found through the customer record, not the ticket
                            // row. The cast to int throws if the lookup returns no value.
                            int BuildingID = (int)(DataQuery.GetField("Customers", "Building", "CustomerID='" + row["CustomerID"] + "'"));
                            string Building = (string)(DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + BuildingID + "'"));

                            // The cast needs a non-null TargetDate column in the query's result. A
                            // DBNull value throws InvalidCastException.
                            targetDate = (DateTime)row["TargetDate"];

                            OutlookGrid.OutlookGridRow newrow = new OutlookGrid.OutlookGridRow();
                            // Both sides are formatted to date only, so any time on today's date
                            // matches. For example, a 16:00 target today shows "Today", and any
                            // other day shows the long date pattern "D".
                            if (targetDate.ToString("M/d/yyyy") == DateTime.Today.ToString("M/d/yyyy"))
                            {
                                newrow.CreateCells(OutlookGrid1, row["TicketID"], CustomerName, Priority, Building, "Today");
                            }
                            else
                            {
                                newrow.CreateCells(OutlookGrid1, row["TicketID"], CustomerName, Priority, Building, targetDate.ToString("D"));
                            }

                            // Adding the row raises RowsAdded, which runs two more ticket lookups
                            // for this row before the loop continues.
                            OutlookGrid1.Rows.Add(newrow);


                        }
                    }


                    // Reached only if every row was added. An exception before this point leaves
                    // mQueryID and the registry value unchanged.
                    con.Close();


                    // Store LastQueryID
                    mQueryID = queryID;

                    // Save current queryID to registry
                    Utils.Key_SetValue(Utils.RegLocation.CurrentUser, @"Software\TorriDor\IgnitionDesk", "LastQuery", queryID.ToString());


                }
            }
        }

        /// <summary>
        /// Rebuilds the view selector from the current user's query memberships. Each item shows
        /// the query's title, looked up by ID, and carries the raw QueryID in its Tag.
        /// </summary>
        public void LoadQueries() 
        {

            // Fill opens and closes this connection itself when it starts closed, so no explicit
            // Open or Close is needed.
            SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet IgnitionDeskDataSet = new DataSet();
            SqlDataAdapter IgnitionDeskAdapter = null;

            IgnitionDeskAdapter = new SqlDataAdapter("SELECT * FROM QueryMemberships WHERE UserID = @UID", con);
            IgnitionDeskAdapter.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);

            // Clearing the items also drops the current selection. RefreshQueries restores it
            // afterward by matching the saved ID.
            Combo_Queries.Items.Clear();

            IgnitionDeskAdapter.Fill(IgnitionDeskDataSet);

            foreach (DataTable table in IgnitionDeskDataSet.Tables)
            {
                foreach (DataRow row in table.Rows)
                {

                    DevComponents.Editors.ComboItem cbitem = new DevComponents.Editors.ComboItem();
                    cbitem.Text = (string)(DataQuery.GetField("Queries", "QueryTitle", "QueryID='" + row["QueryID"] + "'"));
                    cbitem.Tag = row["QueryID"];

                    Combo_Queries.Items.Add(cbitem);

                }
            }

        }

        /// <summary>
        /// SelectedItem is null if the selection is cleared, and cbitem.Tag would then throw a
        /// NullReferenceException. No check guards it here.
        /// </summary>
        private void Combo_Queries_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevComponents.Editors.ComboItem cbitem = (DevComponents.Editors.ComboItem)Combo_Queries.SelectedItem;
            GetData((int)cbitem.Tag);
        }

        private void OutlookGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click. ColumnIndex is checked so that clicks on the
            // top-left corner cell are ignored.
            if ((e.RowIndex < 0) && (e.ColumnIndex >= 0))
            {
                ListSortDirection direction = ListSortDirection.Ascending;
                this.prevColIndex = e.ColumnIndex;
                this.prevSortDirection = direction;
                // Grouping is set to the clicked column before sorting, and the sort is always
                // ascending, so clicking the same header again gives the same order.
                OutlookGrid1.GroupTemplate.Column = OutlookGrid1.Columns[e.ColumnIndex];
                OutlookGrid1.Sort(OutlookGrid1.Columns[e.ColumnIndex], direction);
            }
        }

        /// <summary>
        /// Opens the double-clicked ticket. If no window is open for it, a new ticket form is
        /// created as a child of the main MDI window; otherwise the existing window is activated.
        /// </summary>
        private void OutlookGrid1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int ticketColumn = OutlookGrid1.Columns["TicketID"].Index;
            try
            {
                // Any failure here is caught below and treated as "no ticket". That covers a
                // header double-click (RowIndex -1), an empty cell value, or text that is not a
                // number.
                SelectedTicket = Convert.ToInt32(OutlookGrid1.Rows[e.RowIndex].Cells[ticketColumn].Value.ToString());
            }
            catch
            {
                SelectedTicket = null;
            }

            if (SelectedTicket == null)
            {
                return;
            }
            else
            {
                // Check to see if Ticket exist
                
                if (FindTicketForm(SelectedTicket) == null)
                {
                    formTicket Ticket = new formTicket(SelectedTicket, null);
                    Ticket.MdiParent = Program.frmMain;
                    Ticket.Show();
                }
                else
                {
                    // FindTicketForm is called a second time here to get the form to activate,
                    // which repeats the search over the child windows.
                    FindTicketForm(SelectedTicket).Activate();
                }


            }
        }

        /// <summary>
        /// Searches the main window's MDI children for a ticket form showing this ID and returns
        /// the first match or null. A null ticketID never matches, because the form's ID must have
        /// a value.
        /// </summary>
        public formTicket FindTicketForm(int? ticketID)
        {
            foreach (Form child in Program.frmMain.MdiChildren)
            {
                // The direct cast expects every MDI child to derive from Office2007Form before the
                // type test runs.
                DevComponents.DotNetBar.Office2007Form form = (DevComponents.DotNetBar.Office2007Form)child;
                if (form is formTicket)
                {
                    if (((formTicket)form).mTicketID.HasValue && ((formTicket)form).mTicketID == ticketID)
                    {
                        return (formTicket)form;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reruns the current query and reloads the view list, then reselects the previous query by
        /// ID. If nothing is selected, or any step throws, only the list is reloaded.
        /// </summary>
        public void RefreshQueries() 
        {
            try
            {
                DevComponents.Editors.ComboItem cbitem = (DevComponents.Editors.ComboItem)Combo_Queries.SelectedItem;
                int queryID = (int)cbitem.Tag;

                // The data is fetched before LoadQueries clears the combo, because clearing it
                // would lose the selected item that the ID came from.
                GetData((int)cbitem.Tag);
                LoadQueries();

                foreach (DevComponents.Editors.ComboItem itm in Combo_Queries.Items)
                {
                    if ((int)itm.Tag == queryID)
                    {
                        // If the query is no longer among the user's memberships, nothing gets
                        // reselected, but the grid still holds that query's rows.
                        Combo_Queries.SelectedItem = itm;
                    }
                }
            }
            catch
            {
                LoadQueries();
            }
        }

        private void btnTickets_Refresh_Click(object sender, EventArgs e)
        {
            RefreshQueries();
        }

        private static bool IsNumeric(string inputString)
        {
            // Accepts one or more ASCII digits only. "123" passes, while "", "-5" and "12a" fail.
            return Regex.IsMatch(inputString, @"^[0-9]+$");
        }

        /// <summary>
        /// Colours each new row from the ticket's stored state rather than from the grid's cells.
        /// Open tickets whose target date has passed are shown red with white text. Closed tickets
        /// are shown grey and italic, which overrides any overdue colouring.
        /// </summary>
        private void OutlookGrid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            OutlookGrid.OutlookGridRow row = (OutlookGrid.OutlookGridRow)OutlookGrid1.Rows[e.RowIndex];

            int ticketColumn = OutlookGrid1.Columns["TicketID"].Index;
            // This reads Value directly, so a row whose ticket cell is null throws here.
            string TicketID = OutlookGrid1.Rows[e.RowIndex].Cells[ticketColumn].Value.ToString();

            // Rows whose ticket cell is not all digits are left with the grid's default style and
            // cause no lookups.
            if (IsNumeric(TicketID))
            {
                bool IsOpen = (bool)DataQuery.GetField("Tickets", "IsOpen", "TicketID='" + TicketID + "'");
                DateTime TargetDate = (DateTime)DataQuery.GetField("Tickets", "TargetDate", "TicketID='" + TicketID + "'");

                // Show overdue if date is not closed
                    if ((TargetDate < DateTime.Now) && (IsOpen == true))
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 80, 77);
                        row.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 230, 185, 184);
                        row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        // Only the background is reset here. The foreground and selection colours
                        // stay as they were.
                        row.DefaultCellStyle.BackColor = OutlookGrid1.DefaultCellStyle.BackColor;
                    }

                    // Show closed tickets in italics
                    if (IsOpen == false)
                    {
                        // This runs after the overdue check, so a closed ticket always ends up
                        // with the default background, even when its target date has passed.
                        row.DefaultCellStyle.BackColor = OutlookGrid1.DefaultCellStyle.BackColor;
                        row.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                        row.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
                    }

            }

        }

        /// <summary>
        /// Builds an HTML table of the last loaded query's results and opens it as an unsent mail
        /// message. The subject uses the combo's current title, while the rows come from mQueryID.
        /// </summary>
        private void btnTickets_Email_Click(object sender, EventArgs e)
        {
            if (Combo_Queries.SelectedItem == null)
            {
                return;
            }

            DevComponents.Editors.ComboItem cbitem = (DevComponents.Editors.ComboItem)Combo_Queries.SelectedItem;
                       
            StringBuilder sb = new StringBuilder();
                // One header row is written, then one row per result, in the same five columns the
                // grid shows.
                sb.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"3\" style=\"font-family:Verdana, Arial, Helvetica, sans-serif; font-size:12px;\">" + Environment.NewLine);
                sb.Append(" <tr style=\"color:#FFFFFF; background-color:#95b3d7; font-weight:bold;\">" + Environment.NewLine);
                sb.Append(" <td>Ticket #</td>" + Environment.NewLine);
                sb.Append(" <td>Customer Name</td>" + Environment.NewLine);
                sb.Append(" <td>Priority</td>" + Environment.NewLine);
                sb.Append(" <td>Building</td>" + Environment.NewLine);
                sb.Append(" <td>Target Date</td>" + Environment.NewLine);
                sb.Append(" </tr>" + Environment.NewLine);

                SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB);
                DataSet IgnitionDeskDataSet = new DataSet();
                SqlDataAdapter IgnitionDeskAdapter = null;

                // The query ID comes from mQueryID, not from the combo, so the report reflects the
                // last query that GetData loaded.
                string sql = (string)DataQuery.GetField("Queries", "QuerySearch", "QueryID='" + mQueryID + "'");

                // Replace variables
                sql = sql.Replace("###_CURRENT_USERNAME_###", (Properties.Settings.Default.Username ?? "").Replace("'", "''"));
                sql = sql.Replace("###_CURRENT_USERID_###", Properties.Settings.Default.UserID.ToString());
                sql = sql.Replace("###_CURRENT_DATETIME_###", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));

                IgnitionDeskAdapter = new SqlDataAdapter(sql, con);
                IgnitionDeskAdapter.Fill(IgnitionDeskDataSet);

                foreach (DataTable table in IgnitionDeskDataSet.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {

                        string CustomerName = (string)(DataQuery.GetField("Customers", "FullName", "CustomerID='" + row["CustomerID"] + "'"));
                        string Priority = (string)(DataQuery.GetField("Priorities", "PriorityName", "PriorityID='" + row["Priority"] + "'"));
                        int BuildingID = (int)(DataQuery.GetField("Customers", "Building", "CustomerID='" + row["CustomerID"] + "'"));
                        string Building = (string)(DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + BuildingID + "'"));

                        sb.Append(" <tr>" + Environment.NewLine);
                        // Every value is HTML-encoded before it goes into the body, so characters
                        // like < or & in names appear as text rather than markup.
                        string TicketID = System.Net.WebUtility.HtmlEncode(Convert.ToString(row["TicketID"]));
                        // Each ticket number links to an "ignitiondesk:Ticket?<id>" URI, which
                        // uses the application's own scheme.
                        sb.Append(" <td><a href=\"ignitiondesk:Ticket?" + TicketID + "\">Ticket #" + TicketID + "</a></td>" + Environment.NewLine);
                        sb.Append(" <td>" + System.Net.WebUtility.HtmlEncode(CustomerName) + "</td>" + Environment.NewLine);
                        sb.Append(" <td>" + System.Net.WebUtility.HtmlEncode(Priority) + "</td>" + Environment.NewLine);
                        sb.Append(" <td>" + System.Net.WebUtility.HtmlEncode(Building) + "</td>" + Environment.NewLine);
                        // The target date is written with the current culture's default DateTime
                        // text, not the "Today"/long-date form the grid uses.
                        sb.Append(" <td>" + System.Net.WebUtility.HtmlEncode(Convert.ToString(row["TargetDate"])) + "</td>" + Environment.NewLine);
                        sb.Append(" </tr>" + Environment.NewLine);

                    }
                }



                con.Close();

                sb.Append(" </table>" + Environment.NewLine);
                sb.Append(@"<div style=""color:#999999; font-family:Verdana, Arial, Helvetica, sans-serif; font-size:10px; font-style:italic;"">Report generated by TorriDor IgnitionDesk</div>" + Environment.NewLine);


                // Send e-mail message
                if (OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2007")
                {

                    Microsoft.Office.Interop.Outlook.Application myApp = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.MailItem Message = (Microsoft.Office.Interop.Outlook.MailItem)myApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                    Message.Subject = "Ticket List - " + cbitem.Text;
                    Message.HTMLBody = sb.ToString();

                    // Display(false) shows the message without blocking, so the user reviews and
                    // sends it from the mail client.
                    Message.Display(false);
                }
                else
                {
                    MessageBox.Show("This feature requires Microsoft Office Outlook 2007.", "Missing Component", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

        }

        /// <summary>
        /// Exports the last loaded query's results to a new Excel workbook with 16 columns. Most of
        /// these are looked up per row, so the export needs many more queries than the grid does.
        /// It is gated on the same Office version check as the e-mail report.
        /// </summary>
        private void btnTickets_ExportExcel_Click(object sender, EventArgs e)
        {
            if (Combo_Queries.SelectedItem == null)
            {
                return;
            }

            if (OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2007")
            {
                DevComponents.Editors.ComboItem cbitem = (DevComponents.Editors.ComboItem)Combo_Queries.SelectedItem;

                // Export ticket list to Excel
                Microsoft.Office.Interop.Excel.Application oXL;
                Microsoft.Office.Interop.Excel._Workbook oWB;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;
                object misvalue = System.Reflection.Missing.Value;

                oXL = new Microsoft.Office.Interop.Excel.Application();
                oWB = oXL.Workbooks.Add(misvalue);
                // Workbooks.Add with Missing creates a workbook with the default sheets. The extra
                // sheets are found by name, so the lookup fails if the default names differ.
                Microsoft.Office.Interop.Excel.Worksheet worksheet2 = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets["sheet2"];
                worksheet2.Delete();
                Microsoft.Office.Interop.Excel.Worksheet worksheet3 = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets["sheet3"];
                worksheet3.Delete();

                oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Sheets["sheet1"];
                // The query title becomes the sheet name, so Excel's rules on sheet names apply to
                // it.
                oSheet.Name = cbitem.Text;
                oSheet.Cells[1, 1] = "TicketID";
                oSheet.Cells[1, 2] = "CustomerName";
                oSheet.Cells[1, 3] = "Category";
                oSheet.Cells[1, 4] = "Priority";
                oSheet.Cells[1, 5] = "Impact";
                oSheet.Cells[1, 6] = "Source";
                oSheet.Cells[1, 7] = "TargetDate";
                oSheet.Cells[1, 8] = "CreatedDate";
                oSheet.Cells[1, 9] = "CreatedBy";
                oSheet.Cells[1, 10] = "Building";
                oSheet.Cells[1, 11] = "DivisionName";
                oSheet.Cells[1, 12] = "SectionName";
                oSheet.Cells[1, 13] = "State";
                oSheet.Cells[1, 14] = "Country";
                oSheet.Cells[1, 15] = "ZIPCode";
                oSheet.Cells[1, 16] = "IsOpen";

                // A1 through P1 covers the 16 header cells written above.
                Microsoft.Office.Interop.Excel.Range range = oSheet.get_Range("a1", "p1");
                range.Font.Bold = true;

                SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB);
                DataSet IgnitionDeskDataSet = new DataSet();
                SqlDataAdapter IgnitionDeskAdapter = null;

                string sql = (string)DataQuery.GetField("Queries", "QuerySearch", "QueryID='" + mQueryID + "'");

                // Replace variables
                sql = sql.Replace("###_CURRENT_USERNAME_###", (Properties.Settings.Default.Username ?? "").Replace("'", "''"));
                sql = sql.Replace("###_CURRENT_USERID_###", Properties.Settings.Default.UserID.ToString());
                sql = sql.Replace("###_CURRENT_DATETIME_###", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));

                IgnitionDeskAdapter = new SqlDataAdapter(sql, con);
                IgnitionDeskAdapter.Fill(IgnitionDeskDataSet);

                // Data starts on row 2, under the header row, and goes up by one for each result
                // row across all tables.
                int i = 2;
                foreach (DataTable table in IgnitionDeskDataSet.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {

                        string CustomerName = (string)(DataQuery.GetField("Customers", "FullName", "CustomerID='" + row["CustomerID"] + "'"));
                        string Priority = (string)(DataQuery.GetField("Priorities", "PriorityName", "PriorityID='" + row["Priority"] + "'"));
                        int BuildingID = (int)(DataQuery.GetField("Customers", "Building", "CustomerID='" + row["CustomerID"] + "'"));
                        string Building = (string)(DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + BuildingID + "'"));

                        // The int casts throw if the customer has no division or section value.
                        int Division = (int)(DataQuery.GetField("Customers", "DivisionID", "CustomerID='" + row["CustomerID"] + "'"));
                        int Section = (int)(DataQuery.GetField("Customers", "SectionID", "CustomerID='" + row["CustomerID"] + "'"));


                        oSheet.Cells[i, 1] = row["TicketID"];
                        oSheet.Cells[i, 2] = CustomerName;
                        oSheet.Cells[i, 3] = DataQuery.GetField("Categories", "CategoryName", "CategoryID='" + row["Category"] + "'");
                        oSheet.Cells[i, 4] = Priority;
                        oSheet.Cells[i, 5] = DataQuery.GetField("Impacts", "ImpactName", "ImpactID='" + row["Impact"] + "'");
                        oSheet.Cells[i, 6] = DataQuery.GetField("Sources", "SourceName", "SourceID='" + row["Source"] + "'");
                        oSheet.Cells[i, 7] = row["TargetDate"];
                        // The CreatedDate and CreatedBy columns come from the TrackerDate and
                        // TrackerID fields. The CreatedBy value is turned into a display name
                        // through the Users table.
                        oSheet.Cells[i, 8] = row["TrackerDate"];
                        oSheet.Cells[i, 9] = DataQuery.GetField("Users", "DisplayName", "UserID='" + row["TrackerID"] + "'");
                        oSheet.Cells[i, 10] = Building;
                        oSheet.Cells[i, 11] = DataQuery.GetField("Divisions", "DivisionName", "DivisionID='" + Division + "'");
                        oSheet.Cells[i, 12] = DataQuery.GetField("Sections", "SectionName", "SectionID='" + Section + "'");
                        oSheet.Cells[i, 13] = DataQuery.GetField("Customers", "State", "CustomerID='" + row["CustomerID"] + "'");
                        oSheet.Cells[i, 14] = DataQuery.GetField("Customers", "Country", "CustomerID='" + row["CustomerID"] + "'");
                        oSheet.Cells[i, 15] = DataQuery.GetField("Customers", "ZIPCode", "CustomerID='" + row["CustomerID"] + "'");
                        oSheet.Cells[i, 16] = row["IsOpen"];


                        i += 1;
                    }
                }



                con.Close();

                // Show worksheet
                oXL.Visible = true;
                oWB.Activate();
                oXL = null;
                oWB = null;
                oSheet = null;
            }
            else
            {
                MessageBox.Show("Missing Microsoft Office Excel 2007.", "IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        /// <summary>
        /// Clears the main window's ribbon toggle for this view so that it matches the window
        /// closing. Any failure is swallowed, and the close goes ahead.
        /// </summary>
        private void formTicketLists_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Program.frmMain.RB_View_ShowHide_TicketLists.Checked = false;
            }
            catch
            {
                e.Cancel = false;
            }
        }

        private void btnTickets_Queries_Click(object sender, EventArgs e)
        {
            IgnitionDesk.Dialogs.formTicketLists_QueryList fTicketQueryList = new IgnitionDesk.Dialogs.formTicketLists_QueryList();
            fTicketQueryList.ShowDialog();
        }

        private void btnTicket_Summary_Click(object sender, EventArgs e)
        {
            IgnitionDesk.Dialogs.formTicketLists_Summary frmTicketSummary = new IgnitionDesk.Dialogs.formTicketLists_Summary();
            frmTicketSummary.ShowDialog();
        }

        /// <summary>
        /// The designer turns on AutoCheckOnClick for this button, so its checked state switches on
        /// each click and the timer follows it.
        /// </summary>
        private void btnTickets_Timer_Click(object sender, EventArgs e)
        {
            Timer_AutoRefresh.Enabled = btnTickets_Timer.Checked;
        }

        /// <summary>
        /// The designer sets the interval to 300000 ms, so while enabled this reruns the selected
        /// query every five minutes. With no selection it does nothing.
        /// </summary>
        private void Timer_AutoRefresh_Tick(object sender, EventArgs e)
        {
            DevComponents.Editors.ComboItem cbitem = (DevComponents.Editors.ComboItem)Combo_Queries.SelectedItem;
            if (cbitem == null)
            {
                return;
            }

            GetData(Convert.ToInt32(cbitem.Tag));
        }


    }

}
