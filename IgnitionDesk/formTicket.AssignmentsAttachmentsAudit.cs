/*
 * Loads and edits a ticket's assignments, keeps the ticket's attachment folder on the share in
 * step with a list view, and shows the ticket's audit log with column sorting. Assignments appear
 * as items under btnAssignment_List, whose Name is read as the AssignmentID and whose Tag is read
 * as a 1-based position. Assignment_Changed fills the detail pane from the database, and the
 * action buttons act on whichever items are checked, record an audit entry and call
 * LoadAssignments to rebuild. Attachments are plain files in a per-ticket folder; LoadAttachments
 * sets SharePath, which the drop handler later reads to build target paths, and drops and key
 * presses end by reloading the list. The audit list is filled newest first and re-sorted by column
 * through ListViewComparer, with the sorted header marked by a prefix.
 */
namespace IgnitionDesk
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using SortOrder = System.Windows.Forms.SortOrder;
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using IgnitionDesk.Data;
    using IgnitionDesk.Properties;

    public partial class formTicket : Office2007Form
    {
        public enum CloseReason : int
        {
            Saving,
            Closing
        }

        #region Assignments
        /// <summary>
        /// Fills the detail pane for the assignment whose list item raised the event. The sender's
        /// Name is the AssignmentID in every lookup and its Tag is the position shown against the
        /// total kept in btnAssignment_List.Tag, e.g. Tag 2 with list Tag 5 gives "Assignment 2 of
        /// 5". Each field is fetched with its own DataQuery.GetField call.
        /// </summary>
        public void Assignment_Changed(object sender, EventArgs e)
        {
            ButtonItem b = (ButtonItem)sender;

            this.btnAssignment_List.Text = "Assignment " + b.Tag + " of " + this.btnAssignment_List.Tag;
            // The creator's UserID is fetched once and reused for the creator's display name and
            // for the SIP address below.
            int createdby = (int)DataQuery.GetField("Assignments", "CreatedBy", "AssignmentID='" + b.Name + "'");

            this.LabelItem_Assignment_DisplayName.Text = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + DataQuery.GetField("Assignments", "UserID", "AssignmentID='" + b.Name + "'") + "'");
            this.LabelItem_Assignment_Group.Text = (string)DataQuery.GetField("Groups", "GroupName", "GroupID='" + DataQuery.GetField("Assignments", "GroupID", "AssignmentID='" + b.Name + "'") + "'");
            this.LabelItem_Assignment_Created_By.Text = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + createdby + "'");
            this.LabelItem_Assignment_Created_Date.Text = DataQuery.GetField("Assignments", "CreatedDate", "AssignmentID='" + b.Name + "'").ToString();
            this.Persona_Ticket_Assign_Creator.SipUri = "sip:" + DataQuery.GetField("Users", "Email", "UserID='" + createdby + "'");

            this.Bar3.Invalidate();

            // Groups must be loaded and this assignment's group selected before
            // LoadAssignment_Users runs, because that method filters members by the Tag of the
            // selected group and requires a selection.
            this.LoadAssignment_Groups();
            SelectItem(this.txtAssignment_Group, DataQuery.GetField("Assignments", "GroupID", "AssignmentID='" + b.Name + "'").ToString());
            this.LoadAssignment_Users();
            SelectItem(this.txtAssignment_Username, DataQuery.GetField("Assignments", "UserID", "AssignmentID='" + b.Name + "'").ToString());

            this.txtAssignment_Notes.Text = (string)DataQuery.GetField("Assignments", "Notes", "AssignmentID='" + b.Name + "'");

            // Email, work phone and cell come from the assignee's Users row, each with a fresh
            // lookup of the assignment's UserID.
            this.txtAssignment_Email.Text = (string)DataQuery.GetField("Users", "Email", "UserID='" + DataQuery.GetField("Assignments", "UserID", "AssignmentID='" + b.Name + "'") + "'");
            this.txtAssignment_Phone.Text = (string)DataQuery.GetField("Users", "WorkPhone", "UserID='" + DataQuery.GetField("Assignments", "UserID", "AssignmentID='" + b.Name + "'") + "'");
            this.txtAssignment_Cell.Text = (string)DataQuery.GetField("Users", "CellPhone", "UserID='" + DataQuery.GetField("Assignments", "UserID", "AssignmentID='" + b.Name + "'") + "'");

            // Convert.ToString turns a null value into an empty string, so an unacknowledged or
            // unresolved assignment shows blank fields.
            this.txtAssignment_Acknowledge.Text = Convert.ToString(DataQuery.GetField("Assignments", "AcknowledgeDate", "AssignmentID='" + b.Name + "'"));
            this.txtAssignment_Resolved.Text = Convert.ToString(DataQuery.GetField("Assignments", "ResolvedDate", "AssignmentID='" + b.Name + "'"));
            this.txtAssignment_TimeSpent.Value = Convert.ToString(DataQuery.GetField("Assignments", "ResolvedTime", "AssignmentID='" + b.Name + "'"));

            // Journals are loaded before the closed branch below selects the linked journal, so
            // that selection has items to match.
            this.LoadAssignment_Journals();

            object ResolvedDate = DataQuery.GetField("Assignments", "ResolvedDate", "AssignmentID='" + b.Name + "'");
            object ResolvedTime = DataQuery.GetField("Assignments", "ResolvedTime", "AssignmentID='" + b.Name + "'");
            object LinkedJournal = DataQuery.GetField("Assignments", "ResolvedJournalID", "AssignmentID='" + b.Name + "'");

            // The single | evaluates all three tests; if any of resolved date, resolved time or
            // linked journal is null the assignment counts as open and its editing controls are
            // enabled, otherwise it is shown closed with those controls locked.
            if (ResolvedDate == null | ResolvedTime == null | LinkedJournal == null)
            {
                this.Label_Assignment_IsClosed.Visible = false;
                this.txtAssignment_Resolved.ButtonCustom.Enabled = true;
                this.txtAssignment_TimeSpent.Enabled = true;
                this.txtAssignment_LinkedJournal.Enabled = true;
                this.txtAssignment_Acknowledge.ButtonCustom.Enabled = true;
                this.txtAssignment_Notes.ReadOnly = false;
            }
            else
            {
                SelectItem(this.txtAssignment_LinkedJournal, DataQuery.GetField("Assignments", "ResolvedJournalID", "AssignmentID='" + b.Name + "'").ToString());
                this.Label_Assignment_IsClosed.Visible = true;
                this.txtAssignment_Resolved.ButtonCustom.Enabled = false;
                this.txtAssignment_TimeSpent.Enabled = false;
                this.txtAssignment_LinkedJournal.Enabled = false;
                this.txtAssignment_Acknowledge.ButtonCustom.Enabled = false;
                this.txtAssignment_Notes.ReadOnly = true;
                this.txtAssignment_Notes.BackColor = Color.White;
            }

            // Back is disabled at position 1 and Next at the last position, found by comparing the
            // Tag text with the list's total, e.g. Tag "5" against list Tag "5" disables Next.
            if (Convert.ToInt16(b.Tag) == 1) { this.IC_Assignment_Navigate_Back.Enabled = false; }
            else { this.IC_Assignment_Navigate_Back.Enabled = true; }
            if (b.Tag.ToString() == this.btnAssignment_List.Tag.ToString()) { this.IC_Assignment_Navigate_Next.Enabled = false; }
            else { this.IC_Assignment_Navigate_Next.Enabled = true; }
        }

        /// <summary>
        /// Loads every journal of the current ticket into the linked-journal combo, with Title as
        /// text and JournalID as Tag; the resolve handler reads that Tag back as the journal ID.
        /// Fill opens the closed connection itself and closes it again.
        /// </summary>
        private void LoadAssignment_Journals()
        {
            SqlConnection SqlConn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet DStore = new DataSet();

            SqlDataAdapter Adapter = new SqlDataAdapter("SELECT * FROM Journals WHERE TicketID=@TID", SqlConn);
            Adapter.SelectCommand.Parameters.AddWithValue("@TID", this.mTicketID);

            this.txtAssignment_LinkedJournal.Items.Clear();

            Adapter.Fill(DStore);
            foreach (DataTable Table in DStore.Tables)
            {
                foreach (DataRow DRow in Table.Rows)
                {
                    ComboItem CI = new ComboItem();
                    CI.Text = (string)DRow["Title"];
                    CI.Tag = DRow["JournalID"];
                    this.txtAssignment_LinkedJournal.Items.Add(CI);
                }
            }

            SqlConn.Close();
        }

        /// <summary>
        /// Fills the group combo with all groups, each item's Tag holding its GroupID, which
        /// LoadAssignment_Users then reads from the selected item.
        /// </summary>
        private void LoadAssignment_Groups()
        {
            SqlConnection SqlConn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet DStore = new DataSet();

            SqlDataAdapter Adapter = new SqlDataAdapter("SELECT * FROM Groups", SqlConn);

            this.txtAssignment_Group.Items.Clear();

            Adapter.Fill(DStore);
            foreach (DataTable Table in DStore.Tables)
            {
                foreach (DataRow DRow in Table.Rows)
                {
                    ComboItem CI = new ComboItem();
                    CI.Text = (string)DRow["GroupName"];
                    CI.Tag = DRow["GroupID"];
                    this.txtAssignment_Group.Items.Add(CI);
                }
            }

            SqlConn.Close();
        }

        /// <summary>
        /// Lists the members of the group selected in txtAssignment_Group; each membership row
        /// costs one more lookup for the display name, and the item's Tag keeps the UserID.
        /// </summary>
        private void LoadAssignment_Users()
        {
            SqlConnection SqlConn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet DStore = new DataSet();

            SqlDataAdapter Adapter = new SqlDataAdapter("SELECT * FROM GroupMemberships WHERE GroupID=@GID", SqlConn);
            Adapter.SelectCommand.Parameters.AddWithValue("@GID", ((ComboItem)this.txtAssignment_Group.SelectedItem).Tag);

            this.txtAssignment_Username.Items.Clear();

            Adapter.Fill(DStore);
            foreach (DataTable Table in DStore.Tables)
            {
                foreach (DataRow DRow in Table.Rows)
                {
                    ComboItem CI = new ComboItem();
                    CI.Text = (string)Data.DataQuery.GetField("Users", "DisplayName", "UserID='" + DRow["UserID"] + "'");
                    CI.Tag = DRow["UserID"];
                    this.txtAssignment_Username.Items.Add(CI);
                }
            }

            SqlConn.Close();
        }

        /// <summary>
        /// Opens the assignee picker and, on OK, creates one assignment per node in its
        /// selected-users list, using that node's UserID and GroupID with this ticket's ID, then
        /// rebuilds the assignment list. Any other dialog result leaves everything unchanged.
        /// </summary>
        private void btnAssignment_Actions_New_Click(object sender, EventArgs e)
        {
            using (formAssignee_Select Assignee_Select = new formAssignee_Select())
            {
                if (Assignee_Select.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    foreach (Node N in Assignee_Select.List_SelectedUsers.Nodes)
                    {
                        SelectedUserNode SUN = (SelectedUserNode)N;
                        Data.Assignments.NewAssignment(Convert.ToInt32(this.mTicketID), SUN.UserID, SUN.GroupID);
                    }

                    this.LoadAssignments();
                }
            }
        }

        /// <summary>
        /// For each checked assignment, clears its resolution, saves the notes box text to it and
        /// logs an audit entry; with several checked, each gets the same notes text. The list is
        /// rebuilt once afterwards.
        /// </summary>
        private void btnAssignment_Actions_ClearResolution_Click(object sender, EventArgs e)
        {
            foreach (ButtonItem A in this.btnAssignment_List.SubItems)
            {
                if (A.Checked)
                {
                    Data.Assignments.ClearResolution(Convert.ToInt32(A.Name));
                    SaveAssignment(Convert.ToInt32(A.Name), this.txtAssignment_Notes.Text);
                    Data.Audit.RecordAction(Convert.ToInt32(this.mTicketID), Settings.Default.UserID, "Cleared Assignment Resolution");
                }
            }

            this.LoadAssignments();
        }

        private void txtAssignment_Email_ButtonCustomClick(object sender, EventArgs e)
        {
            // The ticket number goes into the subject line, encoded for the mailto URI.
            Process.Start("mailto:" + this.txtAssignment_Email.Text + "?subject=" + Uri.EscapeDataString("Ticket #" + this.mTicketID));
        }

        private void TI_Assignments_Click(object sender, EventArgs e)
        {
            LoadAssignments();
        }

        /// <summary>
        /// Acknowledges each checked assignment and writes one audit entry per assignment before
        /// rebuilding the list once.
        /// </summary>
        private void txtAssignment_Acknowledge_ButtonCustomClick(object sender, EventArgs e)
        {
            foreach (ButtonItem A in this.btnAssignment_List.SubItems)
            {
                if (A.Checked) { IgnitionDesk.Data.Assignments.AcknowledgeAssignment(Convert.ToInt32(A.Name)); Data.Audit.RecordAction(this.mTicket.ID, Settings.Default.UserID, "Acknowledged Assignment"); }
            }

            this.LoadAssignments();
        }

        /// <summary>
        /// Same flow as btnAssignment_Actions_New_Click: picker dialog, one new assignment per
        /// selected user and group, then a reload.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            using (formAssignee_Select Assignee_Select = new formAssignee_Select())
            {
                if (Assignee_Select.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    foreach (Node N in Assignee_Select.List_SelectedUsers.Nodes)
                    {
                        SelectedUserNode SUN = (SelectedUserNode)N;
                        Data.Assignments.NewAssignment(Convert.ToInt32(this.mTicketID), SUN.UserID,SUN.GroupID);
                    }

                    this.LoadAssignments();
                }
            }
        }

        private void IC_Assignment_Navigate_Next_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the first checked item, adds 1 to its position and raises Click on the item with
        /// that position, so the items' click handling runs as if the user had picked it. E.g. a
        /// checked Tag 2 clicks the item tagged 3; if no item has the next position, nothing
        /// happens.
        /// </summary>
        private void IC_Assignment_Navigate_Next_Click(object sender, EventArgs e)
        {
            foreach (ButtonItem A in this.btnAssignment_List.SubItems)
            {
                if (A.Checked)
                {
                    int NextID = Convert.ToInt16(A.Tag) + 1;
                    foreach (ButtonItem B in this.btnAssignment_List.SubItems)
                    {
                        if (Convert.ToInt16(B.Tag) == NextID)
                        {
                            B.RaiseClick();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of Next with position minus 1, e.g. a checked Tag 3 clicks the item tagged 2; at
        /// position 1 no item has Tag 0, so nothing is raised.
        /// </summary>
        private void IC_Assignment_Navigate_Back_Click(object sender, EventArgs e)
        {
            foreach (ButtonItem A in this.btnAssignment_List.SubItems)
            {
                if (A.Checked)
                {
                    int PreviousID = Convert.ToInt16(A.Tag) - 1;
                    foreach (ButtonItem B in this.btnAssignment_List.SubItems)
                    {
                        if (Convert.ToInt16(B.Tag) == PreviousID)
                        {
                            B.RaiseClick();
                            return;
                        }
                    }
                }
            }
        }

        private void txtAssignment_Resolved_ButtonCustomClick(object sender, EventArgs e)
        {
            // Both a linked journal and a time value are required; the single | checks both, and
            // either missing shows the message and returns before any assignment is touched.
            if (this.txtAssignment_LinkedJournal.SelectedItem == null | this.txtAssignment_TimeSpent.Value == null)
            {
                MessageBox.Show("You must enter a value for time spent on this assignment and a journal containing your resolution.", "Brightvale Ingite", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                return;
            }

            // Every checked assignment is resolved with the same time and journal, then its notes
            // are saved and an audit entry written; the list is rebuilt once at the end.
            foreach (ButtonItem A in this.btnAssignment_List.SubItems)
            {
                if (A.Checked)
                {
                    // Convert.ToInt32 throws FormatException for text that is not a number.
                    Data.Assignments.ResolveAssignment(Convert.ToInt32(A.Name), Convert.ToInt32(this.txtAssignment_TimeSpent.Value), Convert.ToInt32(((ComboItem)this.txtAssignment_LinkedJournal.SelectedItem).Tag));
                    SaveAssignment(Convert.ToInt32(A.Name), this.txtAssignment_Notes.Text);
                    Data.Audit.RecordAction(this.mTicket.ID, Settings.Default.UserID, "Resolved Assignment");
                }
            }

            LoadAssignments();
        }
#endregion

        #region Attachments
        /// <summary>
        /// Rebuilds the attachment list from the files in the ticket's folder, creating the folder
        /// first when absent so GetFiles has a directory to read. BeginUpdate and EndUpdate wrap
        /// the rebuild so the list repaints once.
        /// </summary>
        private void LoadAttachments()
        {
            LVE_Attachments.BeginUpdate();

            // SharePath is re-read from the Configurations table on every load and stored in the
            // field the drop handler also uses. The folder name is appended directly, so the
            // stored value must end in a backslash, e.g. "D:\Share\" with ticket 42 gives
            // "D:\Share\Attachments\42".
            this.SharePath = (string)Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'");
            if (Directory.Exists(this.SharePath + "Attachments\\" + this.mTicket.ID) == false) { Directory.CreateDirectory(this.SharePath + "Attachments\\" + this.mTicket.ID); }

            string[] Files = Directory.GetFiles(this.SharePath + "Attachments\\" + this.mTicket.ID);
            this.LVE_Attachments.Items.Clear();

            foreach (string item in Files)
            {
                string Name = Path.GetFileName(item);
                string EXT = Path.GetExtension(item).TrimStart('.').ToLower();

                // Each item keeps its full path in Tag for opening and deleting, and the "file"
                // tooltip is the marker the double-click handler checks.
                ListViewItem listItem = this.LVE_Attachments.Items.Add(Name);
                listItem.Tag = item;
                listItem.ToolTipText = "file";

                // The extension, lower-cased with its dot removed, picks an image index, e.g.
                // "Report.DOCX" gives "docx" and index 8; an extension not listed, or none, gets
                // index 2.
                if (EXT == "doc" | EXT == "docx" | EXT == "rtf") { listItem.ImageIndex = 8; }
                else if (EXT == "xps") { listItem.ImageIndex = 7; }
                else if (EXT == "jpg" | EXT == "jpeg" | EXT == "png" | EXT == "bmp" | EXT == "gif") { listItem.ImageIndex = 3; }
                else if (EXT == "avi") { listItem.ImageIndex = 9; }
                else if (EXT == "mp3") { listItem.ImageIndex = 10; }
                else if (EXT == "mpeg" | EXT == "mpg") { listItem.ImageIndex = 11; }
                else if (EXT == "wav") { listItem.ImageIndex = 12; }
                else if (EXT == "wma") { listItem.ImageIndex = 13; }
                else if (EXT == "wmv") { listItem.ImageIndex = 14; }
                else if (EXT == "exe" | EXT == "bat" | EXT == "vbs" | EXT == "vbscript" | EXT == "msi" | EXT == "application") { listItem.ImageIndex = 15; }
                else if (EXT == "zip" | EXT == "rar") { listItem.ImageIndex = 6; }
                else if (EXT == "pdf") { listItem.ImageIndex = 16; }
                else { listItem.ImageIndex = 2; }
            }

            LVE_Attachments.EndUpdate();
        }

        private void TI_Attachments_Click(object sender, EventArgs e)
        {
            this.LoadAttachments();
        }

        /// <summary>
        /// Handles two kinds of drop. A FileGroupDescriptor drop carries a descriptor plus a
        /// FileContents stream: the name is read byte by byte from a fixed offset in the first 512
        /// bytes up to the first zero byte, each byte taken as one character, and the contents are
        /// written under that name in the ticket's folder. Only one name is read from the
        /// descriptor. Any other drop is read as a list of file paths, each copied into the folder.
        /// </summary>
        private void LVE_Attachments_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("FileGroupDescriptor"))
            {
                Stream theStream = (Stream)e.Data.GetData("FileGroupDescriptor");

                byte[] fileGroupDescriptor = new byte[512];
                theStream.Read(fileGroupDescriptor, 0, 512);
                StringBuilder fileName = new StringBuilder("");
                int i = 0;
                while (fileGroupDescriptor[76 + i] != 0)
                {
                    fileName.Append(Convert.ToChar(fileGroupDescriptor[76 + i]));
                    i++;
                }

                theStream.Close();

                // Path.GetFileName keeps only the part after the last separator; SharePath here is
                // the value set by the most recent LoadAttachments.
                string strFilePath = SharePath + @"Attachments\" + this.mTicket.ID + @"\" + Path.GetFileName(fileName.ToString());

                System.IO.MemoryStream ms = (MemoryStream)e.Data.GetData("FileContents", true);

                // The whole stream is copied into one array sized to its length and written in a
                // single call; FileMode.Create replaces a file of the same name.
                byte[] fileBytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(fileBytes, 0, (int)ms.Length);

                System.IO.FileStream fs = new System.IO.FileStream(strFilePath, System.IO.FileMode.Create);
                fs.Write(fileBytes, 0, fileBytes.Length);
                fs.Close();
            }
            else
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                foreach (string item in files)
                {
                    string file_source = item;
                    string file_destination = SharePath + @"Attachments\" + this.mTicket.ID + @"\" + Path.GetFileName(item);

                    // Overwrite is true, so a dropped file with an existing attachment's name
                    // replaces it.
                    File.Copy(file_source, file_destination, true);
                }
            }
            
            LoadAttachments();
        }

        /// <summary>
        /// Opens each selected item flagged "file" by passing its stored path to Process.Start.
        /// </summary>
        private void LVE_Attachments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in this.LVE_Attachments.SelectedItems)
            {
                if (item.ToolTipText == "file")
                {
                    Process.Start((string)item.Tag);
                }
            }
        }

        /// <summary>
        /// Path drops and descriptor drops are both offered as copies; any other data gets no
        /// effect.
        /// </summary>
        private void LVE_Attachments_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) { e.Effect = DragDropEffects.Copy; }
            else if (e.Data.GetDataPresent("FileGroupDescriptor")) { e.Effect = DragDropEffects.Copy; }
            else { e.Effect = DragDropEffects.None; }
        }

        /// <summary>
        /// Only path drops are set to Copy here; for other data the effect is left unchanged.
        /// </summary>
        private void LVE_Attachments_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void LVE_Attachments_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete removes the selected items' files from disk with no confirmation; the list is
        /// reloaded after every key press, whether or not it was Delete.
        /// </summary>
        private void LVE_Attachments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (ListViewItem item in this.LVE_Attachments.SelectedItems)
                {
                    File.Delete((string)item.Tag);
                }
            }

            LoadAttachments();
        }
#endregion

        #region Audit
        /// <summary>
        /// Fills the audit list with this ticket's log entries, newest first by LogID. Each row
        /// shows the user's display name, fetched per row, then the description and the log date as
        /// text, and is named "AuditLog_" plus its LogID.
        /// </summary>
        private void TI_Audit_Click(object sender, EventArgs e)
        {
            SqlConnection SqlConn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet DStore = new DataSet();

            SqlDataAdapter Adapter = new SqlDataAdapter("SELECT * FROM TicketLogs WHERE TicketID=@TID ORDER BY LogID DESC", SqlConn);
            Adapter.SelectCommand.Parameters.AddWithValue("@TID", this.mTicket.ID);

            this.LVE_Audit.Items.Clear();

            Adapter.Fill(DStore);
            foreach (DataTable Table in DStore.Tables)
            {
                foreach (DataRow DRow in Table.Rows)
                {
                    ListViewItem LVI = this.LVE_Audit.Items.Add(Data.DataQuery.GetField("Users", "DisplayName", "UserID='" + DRow["UserID"] + "'").ToString());
                    LVI.Name = "AuditLog_" + DRow["LogID"];
                    LVI.SubItems.Add((string)DRow["Description"]);
                    LVI.SubItems.Add(DRow["LogDate"].ToString());
                }
            }

            SqlConn.Close();
        }

        /// <summary>
        /// Sorts the audit list by the clicked column and marks the sorted header with "&gt; " for
        /// ascending or "&lt; " for descending. Clicking the column already marked "&gt; " switches
        /// to descending; any other click sorts ascending. E.g. "Date" becomes "&gt; Date", a
        /// second click "&lt; Date", a third "&gt; Date" again.
        /// </summary>
        private void LVE_Audit_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader new_sorting_column = this.LVE_Audit.Columns[e.Column];

            SortOrder sort_order;
            if (m_SortingColumn_Audit == null)
            {
                sort_order = SortOrder.Ascending;
            }
            else
            {
                if (new_sorting_column.Equals(m_SortingColumn_Audit))
                {
                    if (m_SortingColumn_Audit.Text.StartsWith("> "))
                    {
                        sort_order = SortOrder.Descending;
                    }
                    else
                    {
                        sort_order = SortOrder.Ascending;
                    }
                }
                else
                {
                    sort_order = SortOrder.Ascending;
                }
                // The previous header's two-character prefix is stripped before the new one is
                // added; on a repeat click this is the same header, so it never carries two
                // prefixes.
                m_SortingColumn_Audit.Text = m_SortingColumn_Audit.Text.Substring(2);
            }

            m_SortingColumn_Audit = new_sorting_column;
            if (sort_order == SortOrder.Ascending)
            {
                m_SortingColumn_Audit.Text = "> " + m_SortingColumn_Audit.Text;
            }
            else
            {
                m_SortingColumn_Audit.Text = "< " + m_SortingColumn_Audit.Text;
            }

            // ListViewComparer receives the column index and order, and Sort reorders the items
            // with it at once.
            this.LVE_Audit.ListViewItemSorter = new ListViewComparer(e.Column, sort_order);
            this.LVE_Audit.Sort();
        }



        #endregion


        private void btnEditMode_Click(object sender, EventArgs e)
        {
        }

        private void btnEditMode_CheckedChanged(object sender, EventArgs e)
        {
        	
        }



    }
}
