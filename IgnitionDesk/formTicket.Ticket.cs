/*
 * Drives one help desk ticket window, either for a new ticket or for a saved one looked up by ID,
 * and mirrors its state onto ribbon controls of Program.frmMain. The constructor records the
 * optional ticket ID and customer; on Load the priority, impact, source and category lists are
 * filled first so that LoadTicket can select the stored values in them. LoadTicket pulls the
 * ticket, then LoadCustomer fills the customer fields and LoadActiveDirectory sets the directory
 * buttons. A timer copies the editor's font state to the ribbon, a priority change recomputes
 * target date and time, and closing asks whether to save.
 */
namespace IgnitionDesk
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using IgnitionDesk.Data;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using DevComponents.Editors;
	using Microsoft.ConsultingServices.HtmlEditor;

	public partial class formTicket : Office2007Form
	{
		public TicketCollection mTicketCollection = new TicketCollection();
		/// <summary>
		/// Starts at Closing, so formTicket_FormClosing shows its save prompt unless another value
		/// is assigned before the form closes.
		/// </summary>
		public CloseReason mCloseReason = CloseReason.Closing;

		public CustomerCollection mCustomerCollection = new CustomerCollection();

		public formTicket(int? ticketID, int? CustomerID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With no ticket ID, mTicketID stays empty and formTicket_Load takes the new-ticket
			// path.
			if (ticketID.HasValue) {
				mTicketID = ticketID.Value;
			}

			if (CustomerID.HasValue) {
				mCustomer = mCustomerCollection.GetCustomer(CustomerID.Value);
				// LoadCustomer fetches the customer again and fills the customer fields before the
				// form is shown.
				LoadCustomer(CustomerID.Value);
			}
		}

		private void formTicket_Load(object sender, System.EventArgs e)
		{
			// The lists are filled before LoadTicket runs, because SelectItem can only select
			// entries that already exist.
			LoadPriorities();
			LoadImpacts();
			LoadSources();
			LoadCategories();

			TabControl1.SelectedTab = TI_Incident;

			mEditor = HtmlEditorControl_Incident;

			// The new-ticket path uses mCustomer.FullName, so it needs a customer passed to the
			// constructor.
			if (mTicketID.HasValue == false) {
				this.Text = "Untitled Ticket - " + mCustomer.FullName;
				Panel_TicketTitle.Text = "Ticket #0000 - " + mCustomer.FullName;
				// Apostrophes in the username are doubled to fit inside the quoted SQL literal.
				string sTracker = (string)DataQuery.GetField("Users", "DisplayName", "Username='" + (Properties.Settings.Default.Username ?? string.Empty).Replace("'", "''") + "'");
				// The label's design-time text serves as the format template, with the tracker
				// name as argument 0 and the time as argument 1.
				labelTrackerInformation.Text = String.Format(labelTrackerInformation.Text, sTracker, System.DateTime.Now);
				btnTicketStatus.Checked = true;
				btnTicketStatus.Text = "Ticket is Open";

				// These tabs and the link button are hidden until the ticket has an ID; the return
				// skips LoadTicket.
				TI_Assignments.Visible = false;
				TI_Journals.Visible = false;
				TI_Attachments.Visible = false;
				TI_Audit.Visible = false;
				BarTicket_Hyperlink.Visible = false;
				return;
			}

			LoadTicket();
			// Any exception from refreshing the ticket list form is ignored so the load still
			// finishes.
			try {
				Program.frmTicketLists.RefreshQueries();
			} catch {}
		}

		public void LoadTicket()
		{
			// Requires mTicketID to hold a value; formTicket_Load calls this only on that path.
			mTicket = mTicketCollection.GetTicket(mTicketID.Value);
			LoadCustomer(mTicket.CustomerID);

			this.Text = "Ticket #" + mTicket.ID;

			Program.frmMain.AddRecentTicket(mTicket.ID);

			Panel_TicketTitle.Text = "Ticket #" + mTicket.ID + " - " + mCustomer.FullName;

			// Both pickers take the same target DateTime; one shows its date part and the other
			// its time part.
			Target_Date.Value = mTicket.TargetDate;
            Target_Date.Format = eDateTimePickerFormat.Short;
            Target_Date.CustomFormat = "M/d/yyyy";

			Target_Time.Value = mTicket.TargetDate;
            Target_Time.Format = eDateTimePickerFormat.Custom;
            // With this pattern, 3:05:09 PM is shown as 3:5:09 PM, since m does not pad minutes.
            Target_Time.CustomFormat = "h:m:ss tt";

			// The open flag is read from the Tickets table, not from mTicket.
			if ((bool)DataQuery.GetField("Tickets", "IsOpen", "TicketID='" + mTicket.ID + "'") == true) {
				btnTicketStatus.Checked = true;
				btnTicketStatus.Text = "Ticket is Open";
			} else {
				btnTicketStatus.Checked = false;
				btnTicketStatus.Text = "Ticket is Closed";
			}

			// The panel turns salmon only when the target time has passed and the ticket is still
			// open; otherwise it gets a fixed color.
			if (mTicket.TargetDate < DateTime.Now && (bool)DataQuery.GetField("Tickets", "IsOpen", "TicketID='" + mTicket.ID + "'") == true) {
				Panel_CustomerInformation.Style.BackColor2.Color = Color.Salmon;
			} else {
				Panel_CustomerInformation.Style.BackColor2.Color = Color.FromArgb(255, 227, 239, 255);
			}

			HtmlEditorControl_Incident.InnerHtml = mTicket.Incident;
            // The Rating column is cast straight to int, so it must hold a value.
            Rating1.RatingValue = (int)DataQuery.GetField("Tickets", "Rating", "TicketID='" + mTicket.ID + "'");

			string sTracker = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + mTicket.TrackerID + "'");
			labelTrackerInformation.Text = string.Format(labelTrackerInformation.Text, sTracker, mTicket.TrackerDate);

			// The node key joins a prefix and the category ID, so category 7 gives CatNode_7.
			SelectNode("CatNode_" + mTicket.CategoryID);

			// The flag stops CBE_Priority_SelectedIndexChanged from replacing the stored target
			// date and time with the priority's defaults while the saved priority is selected.
			m_UpdatingPriority = true;
			SelectItem(CBE_Priority, mTicket.PriorityID.ToString());
			m_UpdatingPriority = false;

			SelectItem(CBE_Impact, mTicket.ImpactID.ToString());
			SelectItem(CBE_Sources, mTicket.SourceID.ToString());

			LoadAssignments();
			LoadJournals();

			// These main-form ribbon items are enabled only once a saved ticket is loaded.
			Program.frmMain.RTI_EnterpriseServices.Visible = true;
			Program.frmMain.ribbonPanel2.Enabled = true;
			BarTicket_Hyperlink.Visible = true;
		}

		public void LoadCustomer(int customerID)
		{
			mCustomer = mCustomerCollection.GetCustomer(customerID);
            
			// For a new ticket, the window caption also changes; a saved ticket keeps its Ticket #
			// caption.
			if (mTicketID.HasValue == false)
			{
                Panel_TicketTitle.Text = "Ticket #0000 - " + mCustomer.FullName;
                this.Text = "Untitled Ticket - " + mCustomer.FullName;
            } else {
                Panel_TicketTitle.Text = "Ticket #" + mTicket.ID + " - " + mCustomer.FullName;
            }


            txtCustomer_LastName.Text = mCustomer.LastName;
			txtCustomer_FirstName.Text = mCustomer.FirstName;
			txtCustomer_Phone.Text = mCustomer.Phone;
			txtCustomer_ADUsername.Text = mCustomer.DomainUsername;
			txtCustomer_Title.Text = mCustomer.Title;
			txtCustomer_Email.Text = mCustomer.Email;
            Persona_Ticket_Customer.SipUri = "sip:" + mCustomer.Email;
			// Division, section and building names are each looked up by the customer's ID in its
			// own table.
			txtCustomer_Division.Text = (string)DataQuery.GetField("Divisions", "DivisionName", "DivisionID='" + mCustomer.DivisionID + "'");
			txtCustomer_Section.Text = (string)DataQuery.GetField("Sections", "SectionName", "SectionID='" + mCustomer.SectionID + "'");
			txtCustomer_Building.Text = (string)DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + mCustomer.BuildingID + "'");
			txtCustomer_City.Text = mCustomer.City;

			LoadActiveDirectory();
		}

		public void LoadImpacts()
		{
			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet ds = new DataSet();
            SqlDataAdapter adpt = new SqlDataAdapter("SELECT * FROM Impacts", cn);

            // Items are cleared first so that a repeated call does not add duplicates.
            CBE_Impact.Items.Clear();
            // Fill opens the connection itself when it is closed.
            adpt.Fill(ds);

			foreach (DataTable dt in ds.Tables)
			{
				foreach (DataRow dr in dt.Rows) {
					ComboItem ci = new ComboItem();
					ci.Text = (string)dr["ImpactName"];
					// The Tag keeps the raw ID, which SelectItem later compares as a string.
					ci.Tag = dr["ImpactID"];
                    CBE_Impact.Items.Add(ci);
				}
			}
            cn.Close();
		}

		public void LoadPriorities()
		{
			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet ds = new DataSet();
            SqlDataAdapter adpt = new SqlDataAdapter("SELECT * FROM Priorities", cn);

            CBE_Priority.Items.Clear();
			adpt.Fill(ds);

			foreach (DataTable dt in ds.Tables)
			{
				foreach (DataRow dr in dt.Rows) {
					ComboItem ci = new ComboItem();
					ci.Text = (string)dr["PriorityName"];
					ci.Tag = dr["PriorityID"];
                    CBE_Priority.Items.Add(ci);
				}
			}
            cn.Close();
		}

		public void LoadSources()
		{
			SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
			DataSet ds = new DataSet();
            SqlDataAdapter adpt = new SqlDataAdapter("SELECT * FROM Sources", cn);

            CBE_Sources.Items.Clear();
            adpt.Fill(ds);

			foreach (DataTable dt in ds.Tables)
			{
				foreach (DataRow dr in dt.Rows) {
					ComboItem ci = new ComboItem();
					ci.Text = (string)dr["SourceName"];
					ci.Tag = dr["SourceID"];
                    CBE_Sources.Items.Add(ci);
				}
			}
            cn.Close();
		}
		
		/// <summary>
		/// Compares each item's Tag text to the given value, so a Tag of 3 matches 3. With no
		/// break, the last match wins, and with no match the selection is left unchanged. Setting
		/// SelectedItem raises the combo's change event.
		/// </summary>
		public void SelectItem(ComboBoxEx eComboBox, string tag)
		{
			foreach (ComboItem item in eComboBox.Items) {
                if (item.Tag.ToString() == tag) {
					eComboBox.SelectedItem = item;
				}
			}
		}

		public void LoadActiveDirectory()
		{
			try {
				// DomainUsername is split on the backslash, with part 0 as domain and part 1 as
				// account. A value with no backslash throws, and the catch then disables the
				// directory group.
				if (IgnitionDesk.Data.ActiveDirectory.isAccountDisabled(mCustomer.DomainUsername.Split('\\')[0], mCustomer.DomainUsername.Split('\\')[1]) == false) {
                    // The Disable button is shown while the account is enabled, and the Enable
                    // button while it is disabled.
                    Program.frmMain.RB_ES_ActiveDirectory_Disable.Visible = true;
                    Program.frmMain.RB_ES_ActiveDirectory_Enable.Visible = false;
                }
                else {
                    Program.frmMain.RB_ES_ActiveDirectory_Disable.Visible = false;
                    Program.frmMain.RB_ES_ActiveDirectory_Enable.Visible = true;
                }

                if (IgnitionDesk.Data.ActiveDirectory.isAccountLocked(mCustomer.DomainUsername.Split('\\')[0], mCustomer.DomainUsername.Split('\\')[1]) == false) {
                    // Unlock is enabled only when the account is locked.
                    Program.frmMain.RB_ES_ActiveDirectory_Unlock.Enabled = false;
                }
                else {
                    Program.frmMain.RB_ES_ActiveDirectory_Unlock.Enabled = true;
                }

                Program.frmMain.RB_ES_ActiveDirectory.Enabled = true;
                Program.frmMain.RB_ES_ActiveDirectory.RecalcLayout();
			} catch {
				Program.frmMain.RB_ES_ActiveDirectory.Enabled = false;
			}
		}

		private void BarTicket_Hyperlink_Click(object sender, EventArgs e)
		{
			// A throwaway editor holds the anchor, so select-all and copy put the formatted link
			// on the clipboard. For ticket 42 the target ends in Ticket?42 and the text reads
			// Ticket #42.
			HtmlEditorControl URLEditor = new HtmlEditorControl();
			URLEditor.InnerHtml = "<A href='ignitiondesk:Ticket?" + mTicket.ID + "'>Ticket #" + mTicket.ID + "</A>";
			URLEditor.TextSelectAll();
			URLEditor.TextCopy();
		}

		private void BarTicket_MapCustomer_Click(object sender, EventArgs e)
		{
			// Each text part is escaped for use in a query string. The numeric ZIP is not escaped.
			string sAddress = Uri.EscapeDataString(mCustomer.Address);
			string sCity = Uri.EscapeDataString(mCustomer.City);
			string sState = Uri.EscapeDataString(mCustomer.State);
			string sZIP = mCustomer.ZIPCode.ToString();
			string sCountry = Uri.EscapeDataString(mCustomer.Country);
			// The full address goes in one parameter and each part in its own, and the result is
			// opened as a process.
			System.Diagnostics.Process.Start("http://maps.live.com/?v=2&where1=" + sAddress + ", " + sCity + ", " + sState + " " + sZIP + ", " + sCountry + "&encType=1&mkt=1033&o1=" + sAddress + "&o2=" + sCity + "&o3=" + sState + "&o4=" + sZIP + "&o5=" + sCountry);
		}

		private void HTML_Check_Incident_Tick(object sender, EventArgs e)
		{
			// check to see if this form is the 'active' form, since the ActiveMDIChild will have this form, regardless.
			// We don't want to change the toolstrip, if an invisible form is 'updated' and control is lost.
			if (object.ReferenceEquals(Program.frmMain.ActiveMdiChild, this)) {
				// With no editor, the ribbon's font controls are reset to blank.
				if (mEditor == null) {
					Program.frmMain.RB_FormatText_Font_Bold.Checked = false;
					Program.frmMain.RB_FormatText_Font_Italic.Checked = false;
					Program.frmMain.RB_FormatText_Font_Underline.Checked = false;
					Program.frmMain.RB_FormatText_Font_Strike.Checked = false;
					Program.frmMain.RB_FormatText_Font_FontName.ComboBoxEx.Text = null;
					Program.frmMain.RB_FormatText_Font_ForeColor.SelectedColor = Color.Empty;
				} else {
					Program.frmMain.RB_FormatText_Font_Bold.Checked = mEditor.IsFontBold();
					Program.frmMain.RB_FormatText_Font_Italic.Checked = mEditor.IsFontItalic();
					Program.frmMain.RB_FormatText_Font_Underline.Checked = mEditor.IsFontUnderline();
					Program.frmMain.RB_FormatText_Font_Strike.Checked = mEditor.IsFontStrikeout();
					Program.frmMain.RB_FormatText_Font_FontName.ComboBoxEx.Text = mEditor.GetFontAttributes().Name;
					Program.frmMain.RB_FormatText_Font_ForeColor.SelectedColor = mEditor.GetFontColor();

					// Named HTML sizes map to point values, so Medium gives 16. Any other value
					// leaves the size box unchanged.
					string fontSize = Convert.ToString(mEditor.GetFontAttributes().Size);
					if (fontSize == "xxSmall") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "10";
					} else if (fontSize == "xSmall") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "11";
					} else if (fontSize == "Small") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "14";
					} else if (fontSize == "Medium") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "16";
					} else if (fontSize == "Large") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "20";
					} else if (fontSize == "xLarge") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "28";
					} else if (fontSize == "xxLarge") {
						Program.frmMain.RB_FormatText_Font_FontSize.ComboBoxEx.Text = "48";
					}
				}

				// IsUpdating is true only while ValidateFields runs.
				this.IsUpdating = true;
				this.ValidateFields();
				this.IsUpdating = false;
			}
		}

		private void CBE_Priority_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skipped while LoadTicket selects the stored priority.
			if (m_UpdatingPriority == false) {
                ComboItem ci = (ComboItem)CBE_Priority.SelectedItem;

				SqlConnection cn = new SqlConnection(Variables.IgnitionDeskDB);
				DataSet ds = new DataSet();
				// The priority ID is passed as a parameter.
				SqlDataAdapter adpt = new SqlDataAdapter("SELECT * FROM Priorities WHERE PriorityID=@PID", cn);
				adpt.SelectCommand.Parameters.AddWithValue("@PID", ci.Tag);

				adpt.Fill(ds);

				foreach (DataTable dt in ds.Tables)
				{
					foreach (DataRow dr in dt.Rows) {
						// TargetDate holds days from now, defaulting to 1. TargetTime holds hours,
						// defaulting to 0. For example, values 3 and 4 at Monday 10:00 give
						// Thursday on the date picker and 14:00 on the time picker.
						if (dr["TargetDate"] is DBNull) {
							Target_Date.Value = DateTime.Now.AddDays(1);
						} else {
							Target_Date.Value = DateTime.Now.AddDays(Convert.ToDouble(dr["TargetDate"]));
						}

						if (dr["TargetTime"] is DBNull) {
							Target_Time.Value = DateTime.Now.AddHours(0);
						} else {
							Target_Time.Value = DateTime.Now.AddHours(Convert.ToDouble(dr["TargetTime"]));
						}
					}
				}
                cn.Close();
			}
		}

        private void formTicket_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close reason skips the prompt and closes without saving.
            if (mCloseReason == CloseReason.Closing) {
                if (mTicketID.HasValue == false) {
                    DialogResult DR = MessageBox.Show("Do you want to save the changes to the new ticket?", "IgnitionDesk", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    // Cancel keeps the form open. Yes saves only if CanSave allows it and
                    // otherwise keeps the form open. No closes without saving.
                    if (DR == DialogResult.Cancel) {
                        m_bFormClosing = false;
                        e.Cancel = true;
                    } else if (DR == DialogResult.Yes) {
                        if (this.CanSave == false) {
                            m_bFormClosing = false;
                            e.Cancel = true;
                        } else {
                            m_bFormClosing = true;
                            SaveTicket();
                        }
                    } else if (DR == DialogResult.No) {
                        m_bFormClosing = true;
                    }
                } else {
                    // Same choices as for a new ticket; only the prompt names the saved ticket.
                    DialogResult DR = MessageBox.Show("Do you want to save the changes to 'Ticket #" + mTicket.ID + " - " + mCustomer.FullName + "'?", "IgnitionDesk", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (DR == DialogResult.Cancel) {
                        m_bFormClosing = false;
                        e.Cancel = true;
                    } else if (DR == DialogResult.Yes) {
                        if (this.CanSave == false) {
                            m_bFormClosing = false;
                            e.Cancel = true;
                        } else {
                            m_bFormClosing = true;
                            this.SaveTicket();
                        }
                    } else if (DR == DialogResult.No) {
                        m_bFormClosing = true;
                    }
                }
            }

			// The ticket list is refreshed even when closing was cancelled, and any exception is
			// ignored.
			try {
				Program.frmTicketLists.RefreshQueries();
			} catch {}
        }

		private void Panel_CustomerInformation_Click(object sender, EventArgs e)
		{

		}
	}
}
