/*
 * Fills the ticket form's journal and assignment drop-down lists from the database, one ButtonItem
 * per row, with its 1-based position in Tag and the row's ID in Name, while the list button's Tag
 * holds the row count. Clicking an item, directly or through RaiseClick, loads that journal's
 * details and sets the back and next buttons by comparing the item's position with the count. Back
 * and next pass the checked journal's editor HTML to SaveJournal before moving to the neighbouring
 * position. Creating or deleting a journal writes to the database and then reloads the list.
 * Journal text can be handed to Outlook or to the default mail handler, addressed to the customer
 * or to the ticket's assignees.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IgnitionDesk.Data;
using Microsoft.Office.Interop.Outlook;

namespace IgnitionDesk
{
	public partial class formTicket : Office2007Form
	{
		#region "Journals"
		/// <summary>
		/// Rebuilds the journal list for mTicket.ID; clearing SubItems first stops repeated calls
		/// after a create or delete from adding duplicate entries.
		/// </summary>
		public void LoadJournals()
		{
			btnJournal_List.SubItems.Clear();

			// === Query DB
			// === Create comection
			var sqlconnDB = new SqlConnection(Variables.IgnitionDeskDB);
			// === Create SQL DataSet
			var IDataSet = new DataSet();
			// === Create Command (Query)
			SqlDataAdapter dadpQuery = new SqlDataAdapter("SELECT * FROM Journals " + "WHERE TicketID=@TID", sqlconnDB);
			dadpQuery.SelectCommand.Parameters.AddWithValue("@TID", mTicket.ID);
			// === Fill dataset
			dadpQuery.Fill(IDataSet);

			// Positions start at 1 to match the "Journal n of m" text; for example, three rows get
			// tags 1, 2 and 3, and the list Tag becomes 3.
			int RecordCount = 1;

			// A single SELECT fills one table, so this loop runs once and the count comes from
			// that table.
			foreach ( DataTable ITable in IDataSet.Tables ) {
				// === Update journal status text
				if ( ITable.Rows.Count == 0 ) {
					btnJournal_List.Text = "Journal 0 of " + ITable.Rows.Count;
				} else {
					btnJournal_List.Text = "Journal 1 of " + ITable.Rows.Count;
				}
				// The total count kept here is what Journal_Changed and NewJournal compare against
				// to find the last item.
				btnJournal_List.Tag = ITable.Rows.Count;

				foreach ( DataRow DItem in ITable.Rows ) {
					var IBtnJournal = new ButtonItem();
					// A shared OptionGroup plus AutoCheckOnClick makes the items act as a radio
					// group, so the navigation and delete handlers find the current journal
					// through Checked.
					IBtnJournal.OptionGroup = "JournalEntry";
					IBtnJournal.Tag = RecordCount;
					// The JournalID is stored as text; later handlers turn it back into a number
					// with Convert.ToInt32 or use it in lookups.
					IBtnJournal.Name = DItem["JournalID"].ToString();
					IBtnJournal.AutoCheckOnClick = true;
					IBtnJournal.Click += Journal_Changed;
					// Each row makes its own GetField call to turn CreatedBy into the author's
					// display name.
					IBtnJournal.Text = "<b>" + DItem["Title"] + "</b> <i>" + DataQuery.GetField("Users", "DisplayName", "UserID='" + DItem["CreatedBy"] + "'") + "</i>";
					// === Add journal to list body..
					btnJournal_List.SubItems.Add(IBtnJournal);
					RecordCount += 1;
				}
			}

			// === Enable/Disable journal functions based on journal record count
			if ( Convert.ToInt16(btnJournal_List.Tag) == 0 ) {
				// With no journals, only the empty-state panel is shown and both navigation
				// buttons are disabled.
				Panel_Journals_None.Visible = true;
				Panel_JournalList.Visible = false;
				IC_Journal_Title.Visible = false;
				IC_Journal_CreatedBy.Visible = false;
				IC_Journal_Actions.Visible = false;
				IC_Journal_Navigate_Back.Enabled = false;
				IC_Journal_Navigate_Next.Enabled = false;
				HtmlEditorControl_Journal_External.Visible = false;
			} else {
				Panel_Journals_None.Visible = false;
				Panel_JournalList.Visible = true;
				// === Select item with Tag = 1
				foreach ( ButtonItem Item in btnJournal_List.SubItems ) {
					if ( Convert.ToInt16(Item.Tag) == 1 ) {
						// Raising the click checks the first item and runs Journal_Changed, which
						// fills the details and sets back and next for this branch.
						Item.RaiseClick();
					}
				}
				HtmlEditorControl_Journal_External.Visible = true;
				IC_Journal_Title.Visible = true;
				IC_Journal_CreatedBy.Visible = true;
				IC_Journal_Actions.Visible = true;
			}
		}

		/// <summary>
		/// Handles clicks on every journal item and reads each field with a separate lookup keyed
		/// by the JournalID held in Name.
		/// </summary>
		public void Journal_Changed(object sender, EventArgs e)
		{
			ButtonItem Item = (ButtonItem)sender;

			// For example, Tag 2 with a list Tag of 5 gives "Journal 2 of 5".
			btnJournal_List.Text = "Journal " + Item.Tag + " of " + btnJournal_List.Tag;
			// The author ID is read once, cast to int, and reused for both the display-name lookup
			// and the email lookup.
			int Author = (int)DataQuery.GetField("Journals", "CreatedBy", "JournalID='" + Item.Name + "'");
			LabelItem_JournalTitle.Text = (string)DataQuery.GetField("Journals", "Title", "JournalID='" + Item.Name + "'");
			LabelItem_CreatedBy.Text = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + Author + "'");
			LabelItem_CreatedDate.Text = DataQuery.GetField("Journals", "CreatedDate", "JournalID='" + Item.Name + "'").ToString();
			// The persona control is given the author's email prefixed with "sip:".
			Persona_Ticket_Journal.SipUri = "sip:" + DataQuery.GetField("Users", "Email", "UserID='" + Author + "'");
			HtmlEditorControl_Journal_External.InnerHtml = (string)DataQuery.GetField("Journals", "ExternalNotes", "JournalID='" + Item.Name + "'");

			Bar1.Invalidate();

			if ( Convert.ToInt16(Item.Tag) == 1 ) {
				IC_Journal_Navigate_Back.Enabled = false;
			} else {
				IC_Journal_Navigate_Back.Enabled = true;
			}
			// Both tags are compared as strings; they match only on the last item, so with a
			// single journal both Back and Next end up disabled.
			if ( Item.Tag.ToString() == btnJournal_List.Tag.ToString() ) {
				IC_Journal_Navigate_Next.Enabled = false;
			} else {
				IC_Journal_Navigate_Next.Enabled = true;
			}
		}

		private void JournalActions_New_Click(object sender, EventArgs e)
		{
			NewJournal();
		}

		public void NewJournal()
		{
			using ( var JournalForm = new Dialogs.formJournal_New() ) {
				// A row is inserted only when the dialog returns OK.
				var JournalResult = JournalForm.ShowDialog(ParentForm);
				if ( JournalResult == DialogResult.OK ) {
					// === Save data if OK
					// === Connection
					var sqlConnDB = new SqlConnection(Variables.IgnitionDeskDB);

					// === Create Command 
					var sqlComm = new SqlCommand("INSERT INTO Journals " + "(ExternalNotes, CreatedBy, CreatedDate, TicketID, Title) " + "VALUES (@NOTES, @AUTHOR, @DATE, @TID, @TITLE)", sqlConnDB);
					// A new journal starts with a single space as its external notes.
					sqlComm.Parameters.AddWithValue("@NOTES", " ");
					// The author is found by looking up the UserID for the configured Username,
					// lowercased.
					sqlComm.Parameters.AddWithValue("@AUTHOR", DataQuery.GetField("Users", "UserID", "Username='" + Properties.Settings.Default.Username.ToLower() + "'"));
					sqlComm.Parameters.AddWithValue("@DATE", DateTime.Now);
					sqlComm.Parameters.AddWithValue("@TID", mTicket.ID);
					sqlComm.Parameters.AddWithValue("@TITLE", JournalForm.Title);

					using ( sqlConnDB ) {
						// === Open
						sqlConnDB.Open();

						// === Write data
						sqlComm.ExecuteNonQuery();

						// === Close Comm
						sqlConnDB.Close();
					}

					// === Record action
					Audit.RecordAction(mTicket.ID, Properties.Settings.Default.UserID, "Created journal '" + JournalForm.Title + "'");

					// === LoadJournals
					LoadJournals();

					// After the reload, the item whose position equals the count (the last one
					// listed) is clicked, replacing the first-item selection LoadJournals made.
					foreach ( ButtonItem ChildItem in btnJournal_List.SubItems ) {
						if ( Convert.ToInt16(ChildItem.Tag) == Convert.ToInt16(btnJournal_List.Tag) ) {
							ChildItem.RaiseClick();
						}
					}
				}
			}
		}

		private void IC_Journal_Navigate_Next_Click(object sender, EventArgs e)
		{
			foreach ( ButtonItem Item in btnJournal_List.SubItems ) {
				// The editor's current HTML is saved to the checked journal first, because
				// Journal_Changed overwrites InnerHtml with the next journal's notes.
				if ( Item.Checked ) {
					// === Update journal
					SaveJournal(Convert.ToInt32(Item.Name), HtmlEditorControl_Journal_External.InnerHtml);
					// For example, a checked Tag of 2 looks for 3; the return ends both loops
					// right after the click changes which item is checked. On the last item
					// nothing matches, so only the save happens.
					int NextItem = Convert.ToInt16(Item.Tag) + 1;
					foreach ( ButtonItem SubItem in btnJournal_List.SubItems ) {
						if ( Convert.ToInt16(SubItem.Tag) == NextItem ) {
							SubItem.RaiseClick();
							return;
						}
					}
				}
			}
		}

		private void IC_Journal_Navigate_Back_Click(object sender, EventArgs e)
		{
			foreach ( ButtonItem Item in btnJournal_List.SubItems ) {
				if ( Item.Checked ) {
					// === Update journal
					SaveJournal(Convert.ToInt32(Item.Name), HtmlEditorControl_Journal_External.InnerHtml);
					// Mirrors Next; from Tag 1 the target is 0, which no item holds, so only the
					// save happens.
					int PreviousItem = Convert.ToInt16(Item.Tag) - 1;
					foreach ( ButtonItem SubItem in btnJournal_List.SubItems ) {
						if ( Convert.ToInt16(SubItem.Tag) == PreviousItem ) {
							SubItem.RaiseClick();
							return;
						}
					}
				}
			}
		}

		private void btnJournals_Create_Click(object sender, EventArgs e)
		{
			NewJournal();
		}

		private void JournalActions_Admin_Delete_Click(object sender, EventArgs e)
		{
			// === Check for admin rights
			if ( !Users.IsAdmin() ) {
				MessageBox.Show("You must be an Administrator in IgnitionDesk to delete journals. " + "Please contact your IgnitionDesk Administrator.", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			foreach ( ButtonItem Item in btnJournal_List.SubItems ) {
				// The checked journal is deleted and an audit entry is written; the reload
				// afterwards reselects the first journal or shows the empty state.
				if ( Item.Checked ) {
					Journals.DeleteJournal(Convert.ToInt32(Item.Name));
					Audit.RecordAction(mTicket.ID, Properties.Settings.Default.UserID, "Deleted Journal");
				}
			}
			// === Load records
			LoadJournals();
		}

		private void JournalActions_Send_Customer_Click(object sender, EventArgs e)
		{
			// The version is matched by its enum name: the 2007 case opens an Outlook draft with
			// the HTML body, the 2003 case does nothing, and any other case falls back to mailto.
			if ( OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2007" ) {
				// === Send email via Outlook
				var ItemApp = new ApplicationClass();
				var ItemMail = (MailItem)ItemApp.CreateItem(OlItemType.olMailItem);

				// === Subject
				ItemMail.Subject = "Ticket #" + mTicket.ID + " - " + LabelItem_JournalTitle.Text;
				ItemMail.HTMLBody = HtmlEditorControl_Journal_External.InnerHtml;
				// === Assign Valid recipients...
				ItemMail.To = mCustomer.Email;
				// === Display
				ItemMail.Display(false);

			} else if ( OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2003" ) {

			} else {
				// A mailto link carries only the address and the subject; EscapeDataString encodes
				// spaces and "#", so "Ticket #12 - Title" becomes "Ticket%20%2312%20-%20Title" and
				// is not cut off at the fragment marker.
				Process.Start("mailto:" + mCustomer.Email + "?subject=" + Uri.EscapeDataString("Ticket #" + mTicket.ID + " - " + LabelItem_JournalTitle.Text));
			}
		}

		private void JournalActions_Send_Assignee_Click(object sender, EventArgs e)
		{
			if ( OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2007" ) {
				// === Send email via Outlook
				var ItemApp = new ApplicationClass();
				var ItemMail = (MailItem)ItemApp.CreateItem(OlItemType.olMailItem);
				// === Subject
				ItemMail.Subject = "Ticket #" + mTicket.ID + " - " + LabelItem_JournalTitle.Text;
				ItemMail.HTMLBody = HtmlEditorControl_Journal_External.InnerHtml;
				// === Assign Valid recipients...
				try {
					// Recipients are joined with semicolons for Outlook's To field, with one email
					// lookup per assignment row; any exception is swallowed, so the draft still
					// opens, possibly with no recipients.
					var sbRecipients = new System.Text.StringBuilder();
					var sqlconnDB = new SqlConnection(Variables.IgnitionDeskDB);
					// === Create SQL DataSet
					var IDataSet = new DataSet();
					// === Create Command (Query)
					SqlDataAdapter dadpQuery = new SqlDataAdapter("SELECT * FROM Assignments " + "WHERE TicketID=@TID", sqlconnDB);
					dadpQuery.SelectCommand.Parameters.AddWithValue("@TID", mTicket.ID);
					dadpQuery.Fill(IDataSet);

					foreach ( DataTable ITable in IDataSet.Tables ) {
						foreach ( DataRow DItem in ITable.Rows ) {
							sbRecipients.Append(DataQuery.GetField("Users", "Email", "UserID='" + DItem["UserID"] + "'") + ";");
						}
					}

					ItemMail.To = sbRecipients.ToString();
					sqlconnDB.Close();

				} catch ( System.Exception ) {

				}

				// === Display
				ItemMail.Display(false);

			} else if ( OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2003" ) {

			} else {
				// === Assign Valid recipients: the assignees, not the customer
				var sbAssignees = new System.Text.StringBuilder();
				// This fallback gets all assignee emails in one joined query; the adapter is given
				// the connection string, so it manages its own connection. Addresses are
				// comma-separated, leaving a trailing comma.
				var dadpAssignees = new SqlDataAdapter("SELECT Users.Email FROM Assignments INNER JOIN Users ON Users.UserID=Assignments.UserID WHERE Assignments.TicketID=@TID", Variables.IgnitionDeskDB);
				dadpAssignees.SelectCommand.Parameters.AddWithValue("@TID", mTicket.ID);
				var tblAssignees = new DataTable();
				dadpAssignees.Fill(tblAssignees);
				foreach ( DataRow DItem in tblAssignees.Rows ) {
					sbAssignees.Append(DItem["Email"] + ",");
				}
				Process.Start("mailto:" + sbAssignees + "?subject=" + Uri.EscapeDataString("Ticket #" + mTicket.ID + " - " + LabelItem_JournalTitle.Text));
			}
		}

		#endregion

		#region "Assignments"

		/// <summary>
		/// Overwrites the Notes column of one assignment row, chosen by AssignmentID.
		/// </summary>
		public void SaveAssignment(int AssignmentID, string Notes)
		{
			// === Connection
			var sqlConnDB = new SqlConnection(Variables.IgnitionDeskDB);

			// === Create Command 
			var sqlComm = new SqlCommand("UPDATE Assignments SET Notes=@NOTES WHERE AssignmentID=@AssignmentID", sqlConnDB);

			sqlComm.Parameters.AddWithValue("@AssignmentID", AssignmentID);
			sqlComm.Parameters.AddWithValue("@NOTES", Notes);

			using ( sqlConnDB ) {
				// === Open
				sqlConnDB.Open();

				// === Write data
				sqlComm.ExecuteNonQuery();

				// === Close Comm
				sqlConnDB.Close();
			}
		}
		/// <summary>
		/// Follows the same pattern as LoadJournals: clear the list, number the rows from 1, store
		/// the count in the list Tag, then show either the empty state or the first item.
		/// </summary>
		public void LoadAssignments()
		{
			btnAssignment_List.SubItems.Clear();

			// === Query DB
			// === Create comection
			var sqlconnDB = new SqlConnection(Variables.IgnitionDeskDB);
			// === Create SQL DataSet
			var IDataSet = new DataSet();
			// === Create Command (Query)
			SqlDataAdapter dadpQuery = new SqlDataAdapter("SELECT * FROM Assignments " + "WHERE TicketID=@TID", sqlconnDB);
			dadpQuery.SelectCommand.Parameters.AddWithValue("@TID", mTicket.ID);
			// === Fill dataset
			dadpQuery.Fill(IDataSet);

			int RecordCount = 1;

			foreach ( DataTable ITable in IDataSet.Tables ) {
				// === Update assignment status text
				if ( ITable.Rows.Count == 0 ) {
					btnAssignment_List.Text = "Assignment 0 of " + ITable.Rows.Count;
				} else {
					btnAssignment_List.Text = "Assignment 1 of " + ITable.Rows.Count;
				}
				btnAssignment_List.Tag = ITable.Rows.Count;

				foreach ( DataRow DItem in ITable.Rows ) {
					var IBtnAssignment = new ButtonItem();
					IBtnAssignment.OptionGroup = "AssignmentEntry";
					IBtnAssignment.Tag = RecordCount;
					IBtnAssignment.Name = DItem["AssignmentID"].ToString();
					IBtnAssignment.AutoCheckOnClick = true;
					IBtnAssignment.Click += Assignment_Changed;
					// Each row makes two lookups, one for the user's display name and one for the
					// group name.
					IBtnAssignment.Text = "<b>" + DataQuery.GetField("Users", "DisplayName", "UserID='" + DItem["UserID"] + "'") + "</b> <i>" + DataQuery.GetField("Groups", "GroupName", "GroupID='" + DItem["GroupID"] + "'") + "</i>";
					// === Add assignment to list body..
					btnAssignment_List.SubItems.Add(IBtnAssignment);
					RecordCount += 1;
				}
			}

			sqlconnDB.Close();

			// === Enable/Disable assignment functions based on assignment record count
			if ( Convert.ToInt16(btnAssignment_List.Tag) == 0 ) {
				// The empty state hides the user info, created and action containers and disables
				// both navigation buttons.
				Panel_Assignments_None.Visible = true;
				Panel_AssignmentList.Visible = false;
				IC_Assignment_UserInfo.Visible = false;
				IC_Assignment_Created.Visible = false;
				IC_Assignment_Actions.Visible = false;
				IC_Assignment_Navigate_Back.Enabled = false;
				IC_Assignment_Navigate_Next.Enabled = false;
			} else {
				Panel_Assignments_None.Visible = false;
				Panel_AssignmentList.Visible = true;
				// === Select item with Tag = 1
				foreach ( ButtonItem Item in btnAssignment_List.SubItems ) {
					if ( Convert.ToInt16(Item.Tag) == 1 ) {
						// The click checks the first item and runs the Assignment_Changed handler
						// attached when the item was built.
						Item.RaiseClick();
					}
				}
				IC_Assignment_UserInfo.Visible = true;
				IC_Assignment_Created.Visible = true;
				IC_Assignment_Actions.Visible = true;
			}
		}

		#endregion
	}
}
