namespace IgnitionDesk
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using DevComponents.AdvTree;
	using DevComponents.DotNetBar;
	using DevComponents.Editors;
	using IgnitionDesk.Data;

	public partial class formTicket : Office2007Form
	{
		// CategoryID of the category chosen in Tree_Categories. It stays null until one is chosen.
		private int? m_CategoryID;

		// Raised while code selects a category node, so that only a category the person picks
		// brings its template into the incident.
		private bool m_SelectingCategory;

		/// <summary>
		/// Opens a saved ticket. The customer is read from the ticket row in LoadTicket.
		/// </summary>
		public formTicket(int ticketID) : this(ticketID, null)
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			// These buttons show only an icon, and the icons are blank placeholders here, so they
			// are given words (the bar under the title is widened for them).
			BarTicket_ChangeCustomer.Text = "Change Customer";
			BarTicket_MapCustomer.Text = "Map";
			BarTicket_Hyperlink.Text = "Copy Link";
			Bar2.Width = 230;
			Rating1.Left = Bar2.Right + 6;
			IC_Journal_Navigate_Back.Text = IC_Assignment_Navigate_Back.Text = "< Back";
			IC_Journal_Navigate_Next.Text = IC_Assignment_Navigate_Next.Text = "Next >";
			base.OnLoad(e);
		}

		#region Saving
		/// <summary>
		/// Writes the form's fields into the ticket's Tickets row: a new row when mTicketID is null
		/// (its TicketID then goes into mTicketID), the existing row otherwise. The shown journal
		/// and assignment notes are saved too, and a new ticket's creation goes into the audit log.
		/// Callers check CanSave first. While the form is closing it is not filled again.
		/// </summary>
		public void SaveTicket()
		{
			int userID = Properties.Settings.Default.UserID;
			bool isNew = mTicketID.HasValue == false;
			// The target is the day of Target_Date at the time of Target_Time.
			DateTime target = Target_Date.Value.Date + Target_Time.Value.TimeOfDay;

			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			SqlCommand cmd;
			if (isNew) {
				cmd = new SqlCommand("INSERT INTO Tickets (CustomerID, TicketIncident, Category, Priority, Impact, Source, TargetDate, TrackerID, TrackerDate, IsOpen, Rating) " +
					"VALUES (@CID, @INCIDENT, @CAT, @PRI, @IMP, @SRC, @TARGET, @TRACKER, @TRACKERDATE, @OPEN, @RATING); SELECT SCOPE_IDENTITY()", cn);
				cmd.Parameters.AddWithValue("@TRACKER", userID);
				cmd.Parameters.AddWithValue("@TRACKERDATE", DateTime.Now);
			} else {
				cmd = new SqlCommand("UPDATE Tickets SET CustomerID=@CID, TicketIncident=@INCIDENT, Category=@CAT, Priority=@PRI, Impact=@IMP, Source=@SRC, " +
					"TargetDate=@TARGET, IsOpen=@OPEN, Rating=@RATING WHERE TicketID=@TID", cn);
				cmd.Parameters.AddWithValue("@TID", mTicketID.Value);
			}
			cmd.Parameters.AddWithValue("@CID", mCustomer.ID);
			cmd.Parameters.AddWithValue("@INCIDENT", HtmlEditorControl_Incident.InnerHtml ?? "");
			cmd.Parameters.AddWithValue("@CAT", m_CategoryID.Value);
			cmd.Parameters.AddWithValue("@PRI", ((ComboItem)CBE_Priority.SelectedItem).Tag);
			cmd.Parameters.AddWithValue("@IMP", ((ComboItem)CBE_Impact.SelectedItem).Tag);
			cmd.Parameters.AddWithValue("@SRC", ((ComboItem)CBE_Sources.SelectedItem).Tag);
			cmd.Parameters.AddWithValue("@TARGET", target);
			cmd.Parameters.AddWithValue("@OPEN", btnTicketStatus.Checked);
			cmd.Parameters.AddWithValue("@RATING", Rating1.RatingValue);

			cn.Open();
			if (isNew) {
				mTicketID = Convert.ToInt32(cmd.ExecuteScalar());
			} else {
				cmd.ExecuteNonQuery();
			}
			cn.Close();

			if (isNew) {
				Audit.RecordAction(mTicketID.Value, userID, "Created ticket");
			}

			// The journal and the assignment on show keep the notes typed into them.
			foreach (ButtonItem item in btnJournal_List.SubItems) {
				if (item.Checked) {
					SaveJournal(Convert.ToInt32(item.Name), HtmlEditorControl_Journal_External.InnerHtml);
				}
			}
			foreach (ButtonItem item in btnAssignment_List.SubItems) {
				if (item.Checked && txtAssignment_Notes.ReadOnly == false) {
					SaveAssignment(Convert.ToInt32(item.Name), txtAssignment_Notes.Text);
				}
			}

			if (m_bFormClosing) {
				// LoadTicket is skipped for a closing window, so the ticket is put on the recent
				// list here.
				Program.frmMain.AddRecentTicket(mTicketID.Value);
				return;
			}

			// A saved ticket has an ID, so the tabs that a new ticket hides can now be used.
			TI_Assignments.Visible = true;
			TI_Journals.Visible = true;
			TI_Attachments.Visible = true;
			TI_Audit.Visible = true;
			LoadTicket();
			// The overdue colour may have changed; the panel does not repaint by itself.
			Panel_CustomerInformation.Invalidate(true);
			try {
				Program.frmTicketLists.RefreshQueries();
			} catch {}
		}

		/// <summary>
		/// Writes a journal's notes (Journals.ExternalNotes). Unchanged notes are not written, so
		/// paging through the journals leaves no audit entries.
		/// </summary>
		public void SaveJournal(int journalID, string notes)
		{
			string stored = (string)DataQuery.GetField("Journals", "ExternalNotes", "JournalID='" + journalID + "'");
			if (stored == notes) {
				return;
			}

			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			SqlCommand cmd = new SqlCommand("UPDATE Journals SET ExternalNotes=@NOTES WHERE JournalID=@JID", cn);
			cmd.Parameters.AddWithValue("@JID", journalID);
			cmd.Parameters.AddWithValue("@NOTES", (object)notes ?? DBNull.Value);
			cn.Open();
			cmd.ExecuteNonQuery();
			cn.Close();

			string title = (string)DataQuery.GetField("Journals", "Title", "JournalID='" + journalID + "'");
			Audit.RecordAction(mTicketID.Value, Properties.Settings.Default.UserID, "Updated journal '" + title + "'");
		}
		#endregion

		#region Validation
		/// <summary>
		/// True when every field a ticket needs is filled in. Otherwise the missing fields are
		/// marked, the incident tab is shown and the person is told.
		/// </summary>
		public bool CanSave
		{
			get {
				ValidateFields();
				if (m_CanSave == false) {
					TabControl1.SelectedTab = TI_Incident;
					MessageBox.Show("The ticket cannot be saved yet. Fill in the fields marked with an error sign.", "Save Ticket", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return m_CanSave;
			}
		}

		/// <summary>
		/// Checks every field through its Validating handler and sets m_CanSave. From the timer
		/// (IsUpdating raised) marks only go away from fields that are now filled in, so a new
		/// ticket is not covered in marks before the person has typed anything.
		/// </summary>
		public void ValidateFields()
		{
			CategoryInput_Validating(CategoryInput, new CancelEventArgs());
			CBE_Priority_Validating(CBE_Priority, new CancelEventArgs());
			CBE_Impact_Validating(CBE_Impact, new CancelEventArgs());
			CBE_Sources_Validating(CBE_Sources, new CancelEventArgs());
			Target_Date_Validating(Target_Date, new CancelEventArgs());
			Target_Time_Validating(Target_Time, new CancelEventArgs());
			HtmlEditorControl_Incident_Validating(HtmlEditorControl_Incident, new CancelEventArgs());
			UpdateCanSave();
		}

		/// <summary>
		/// Marks the field with the message when it is wrong (except from the timer) and clears the
		/// mark when it is right. Focus is never held back, so the person can move on and the window
		/// can still be closed without saving.
		/// </summary>
		private bool CheckField(Control field, bool valid, string message)
		{
			if (valid) {
				ErrorProvider1.SetError(field, "");
			} else if (IsUpdating == false) {
				ErrorProvider1.SetError(field, message);
			}
			return valid;
		}

		private void UpdateCanSave()
		{
			m_CanSave = v_CategoryInput && v_Priority && v_Impact && v_Sources && v_TargetDate && v_TargetTime && v_Incident;
		}

		private void CategoryInput_Validating(object sender, CancelEventArgs e)
		{
			v_CategoryInput = CheckField(CategoryInput, m_CategoryID.HasValue, "Choose a category.");
		}

		private void CategoryInput_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		private void CBE_Priority_Validating(object sender, CancelEventArgs e)
		{
			v_Priority = CheckField(CBE_Priority, CBE_Priority.SelectedItem != null, "Choose a priority.");
		}

		private void CBE_Priority_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		private void CBE_Impact_Validating(object sender, CancelEventArgs e)
		{
			v_Impact = CheckField(CBE_Impact, CBE_Impact.SelectedItem != null, "Choose an impact.");
		}

		private void CBE_Impact_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		private void CBE_Sources_Validating(object sender, CancelEventArgs e)
		{
			v_Sources = CheckField(CBE_Sources, CBE_Sources.SelectedItem != null, "Choose a source.");
		}

		private void CBE_Sources_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		// A cleared date or time input holds DateTime.MinValue.
		private void Target_Date_Validating(object sender, CancelEventArgs e)
		{
			v_TargetDate = CheckField(Target_Date, Target_Date.Value > DateTime.MinValue, "Enter a target date.");
		}

		private void Target_Date_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		private void Target_Time_Validating(object sender, CancelEventArgs e)
		{
			v_TargetTime = CheckField(Target_Time, Target_Time.Value > DateTime.MinValue, "Enter a target time.");
		}

		private void Target_Time_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}

		private void HtmlEditorControl_Incident_Validating(object sender, CancelEventArgs e)
		{
			string text = HtmlEditorControl_Incident.InnerText ?? "";
			v_Incident = CheckField(HtmlEditorControl_Incident, text.Trim().Length > 0, "Describe the incident.");
		}

		private void HtmlEditorControl_Incident_Validated(object sender, EventArgs e)
		{
			UpdateCanSave();
		}
		#endregion

		#region Categories
		/// <summary>
		/// Fills Tree_Categories from the Categories table the way formAdmin_Categories fills its
		/// tree: nodes named "CatNode_" + CategoryID with the ID in Tag, each under the node of its
		/// ParentID. Only categories marked Selectable can be chosen.
		/// </summary>
		public void LoadCategories()
		{
			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet ds = new DataSet();
			SqlDataAdapter adpt = new SqlDataAdapter("SELECT * FROM Categories ORDER BY CategoryName ASC", cn);
			adpt.Fill(ds);
			cn.Close();

			Tree_Categories.Nodes.Clear();
			// All nodes are made before any is attached, so a child row may come before the row
			// of its parent.
			Dictionary<string, Node> nodes = new Dictionary<string, Node>();
			foreach (DataTable dt in ds.Tables) {
				foreach (DataRow row in dt.Rows) {
					Node node = new Node();
					node.Name = "CatNode_" + row["CategoryID"];
					node.Text = (string)row["CategoryName"];
					node.Tag = row["CategoryID"];
					node.Selectable = Equals(row["Selectable"], true);
					node.Expanded = true;
					nodes[row["CategoryID"].ToString()] = node;
				}
				foreach (DataRow row in dt.Rows) {
					Node node = nodes[row["CategoryID"].ToString()];
					if (row["ParentID"] is DBNull || nodes.ContainsKey(row["ParentID"].ToString()) == false) {
						Tree_Categories.Nodes.Add(node);
					} else {
						nodes[row["ParentID"].ToString()].Nodes.Add(node);
					}
				}
			}
		}

		/// <summary>
		/// Selects the category node with this name ("CatNode_" + CategoryID) and makes it the
		/// ticket's category; an unknown name leaves the ticket without a category. No template is
		/// brought in.
		/// </summary>
		public void SelectNode(string nodeName)
		{
			Node node = Tree_Categories.FindNodeByName(nodeName);
			m_SelectingCategory = true;
			Tree_Categories.SelectedNode = node;
			m_SelectingCategory = false;
			SetCategory(node);
		}

		private void SetCategory(Node node)
		{
			if (node == null) {
				m_CategoryID = null;
				CategoryInput.Text = "";
			} else {
				m_CategoryID = Convert.ToInt32(node.Tag);
				CategoryInput.Text = node.Text;
			}
		}

		private void Tree_Categories_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
		{
			if (e.Node == null || e.Node.Selectable == false) {
				return;
			}
			int? before = m_CategoryID;
			SetCategory(e.Node);

			// A category the person picks puts its template, with the customer's details filled
			// in, at the cursor in the incident.
			if (m_SelectingCategory == false && before != m_CategoryID) {
				string template = (string)DataQuery.GetField("Categories", "CategoryTemplate", "CategoryID='" + m_CategoryID + "'");
				if (String.IsNullOrEmpty(template) == false) {
					Templates.Tokens.ReplaceTokens(template, this);
				}
			}
		}

		private void Tree_Categories_NodeClick(object sender, TreeNodeMouseEventArgs e)
		{
			// The tree is shown in a pop-up under CategoryInput; the pop-up closes once a category
			// that can be chosen is clicked.
			if (e.Node != null && e.Node.Selectable) {
				ToolStripDropDown popup = Tree_Categories.Parent as ToolStripDropDown;
				if (popup != null) {
					popup.Close();
				}
				ErrorProvider1.SetError(CategoryInput, "");
			}
		}
		#endregion

		#region Other handlers
		private void btnTicketStatus_Click(object sender, EventArgs e)
		{
			// AutoCheckOnClick has already turned Checked over: checked means open. The state goes
			// into the ticket row when the ticket is saved.
			if (btnTicketStatus.Checked) {
				btnTicketStatus.Text = "Ticket is Open";
			} else {
				btnTicketStatus.Text = "Ticket is Closed";
			}
		}

		private void BarTicket_ChangeCustomer_Click(object sender, EventArgs e)
		{
			// The new customer goes into the ticket row when the ticket is saved.
			using (formCustomer_Select frm = new formCustomer_Select()) {
				if (frm.ShowDialog(this.ParentForm) == DialogResult.OK && frm.CustomerID.HasValue) {
					LoadCustomer(frm.CustomerID.Value);
				}
			}
		}

		private void TabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
		{
			// The Format Text tab of the main window works on the editor of the tab on show; the
			// other tabs have none.
			if (e.NewTab == TI_Incident) {
				mEditor = HtmlEditorControl_Incident;
			} else if (e.NewTab == TI_Journals) {
				mEditor = HtmlEditorControl_Journal_External;
			} else {
				mEditor = null;
			}
		}
		#endregion
	}
}
