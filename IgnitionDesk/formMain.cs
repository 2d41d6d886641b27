/*
 * Main ribbon window that hosts ticket windows as MDI children and keeps each user's list of
 * recent tickets in the RecentTickets table. AddRecentTicket records that a ticket was opened,
 * LoadRecentTickets rebuilds the gallery from the table, and AddRecentItem wires each gallery
 * entry to the click and pin handlers. Tickets can be opened from a recent entry, from the
 * go-to-ticket box, or from an "ignitiondesk:" argument passed by a second launch. All three paths
 * call FindTicketForm, so a ticket that is already open is activated instead of being opened a
 * second time. Rows are keyed on the UserID from the application settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Infralution.Licensing;

namespace IgnitionDesk
{
    public partial class formMain : Office2007RibbonForm
    {
        private TabItem m_TabMouseDown;
        private System.ComponentModel.IContainer components;
        private RibbonPanel ribbonPanel4;

        #region Licensing

        /// <summary>
        /// Shared provider that ValidLicense uses to check the product key against
        /// LICENSE_PARAMETERS.
        /// </summary>
        private EncryptedLicenseProvider sProvider = new EncryptedLicenseProvider();
        /// <summary>
        /// Parameter block passed unchanged to the provider on each validation.
        /// </summary>
        private const string LICENSE_PARAMETERS = "<LicenseParameters> <RSAKeyValue> <Modulus>s2bLA3yVGik2BYsVqib7pjz6ze1dhbjnI6WR4OpGEi3gU6wvXtIC1VM3jkKknRJG+YQLmaGM/tA6am2PXbG8taSlj5uF/91fNnb3WB0wd1MfoK0oSAZP1FrhjAyRhwVOoKy+18g6Waiu5XOK7hUbMcm7qdo7+5FKqjLw/2jNTpU=</Modulus> <Exponent>AQAB</Exponent> </RSAKeyValue> <DesignSignature>dISyRPiEYMy+G/zmJfQcLFmjJH2+AjvWtUCLuLSYiGYPAJqq9v4kwM3QYiO0WZ98b3v8nzXgEynbil508/H0ePf/FAz3lTq1RFSLMwfmFsGQWT3V2ZYCesIUKXFj507gZjSm8t3KcYelvwzdf4nQmqOFjYdz3z6NO32TnHav81Q=</DesignSignature> <RuntimeSignature>EBjaF6dTaYjOTm9X/J5yZ8Ig6hx5SofCRFN3p3rwM4Ygflzrn3n6yEVEErn4MGyt6Sn/+TIKzAyCV0MPsYdszuyuHszpXCPyLmDuJv+c5Nkp4cRyJosFsULtkysJQYTO8q0HkQuDfl8MLA+gPoaPv7hlU8YUnJTRi5YfpAtzwjo=</RuntimeSignature> <KeyStrength>7</KeyStrength></LicenseParameters>";
        /// <summary>
        /// Holds the result of the last ValidLicense call, which is null when the key did not
        /// validate.
        /// </summary>
        private EncryptedLicense sLicense;

        /// <summary>
        /// Reads the product key from the local-machine registry and returns true only when the
        /// provider accepts it, storing the decoded license in sLicense.
        /// </summary>
        private bool ValidLicense()
        {
            string sLicenseKey;

            // Read the license key from Registry
            sLicenseKey = (string)Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "ProductKey");


            // Deserialize the license key string and check if it is valid
            sLicense = sProvider.ValidateLicenseKey(LICENSE_PARAMETERS, sLicenseKey);
            if (sLicense == null) return false;

            return true;
        }
        #endregion
        /// <summary>
        /// Creates instance of formMain.
        /// </summary>
        public formMain()
        {
            InitializeComponent();

            // A stored theme of "Black" selects the black scheme. Any other value, or no value at
            // all, falls back to blue.
            if ((string)Utils.Key_GetValue(Utils.RegLocation.CurrentUser, "Software\\TorriDor\\IgnitionDesk", "Theme") == "Black")
            {
                ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            }
            else
            {
                ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue;
            }

            // Enter in the go-to-ticket box is handled by ComboBoxEx_KeyDown.
            cbi_GoToTicket.ComboBoxEx.KeyDown += this.ComboBoxEx_KeyDown;
        }

        #region Recent Ticket Functions

        /// <summary>
        /// Records that the current user opened a ticket. A ticket with no row gets a new unpinned
        /// row. An existing unpinned row is deleted and inserted again, so it takes a new RTID,
        /// which LoadRecentTickets sorts descending. A pinned row is left untouched. The gallery is
        /// not reloaded here.
        /// </summary>
        public void AddRecentTicket(int ticketID)
        {
            SqlConnection sqlConnection1 = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand SQL_Check = new SqlCommand("SELECT COUNT(*) FROM RecentTickets WHERE UserID=@UID AND TicketID=@TID", sqlConnection1);
            SQL_Check.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            SQL_Check.Parameters.AddWithValue("@TID", ticketID);

            sqlConnection1.Open();

            // The count of rows for this user and ticket decides between a first insert and
            // refreshing the existing entry.
            if (Convert.ToInt16(SQL_Check.ExecuteScalar().ToString()) == 0)
            {
                SqlConnection sqlConnection2 = new SqlConnection(Variables.IgnitionDeskDB);
                SqlCommand SQL_Insert = new SqlCommand("INSERT INTO RecentTickets (TicketID, UserID, IsPinned) VALUES (@TID, @UID, @PIN)", sqlConnection2);
                SQL_Insert.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
                SQL_Insert.Parameters.AddWithValue("@TID", ticketID);
                SQL_Insert.Parameters.AddWithValue("@PIN", false);

                sqlConnection2.Open();
                SQL_Insert.ExecuteNonQuery();
                sqlConnection2.Close();
            }
            else
            {
                SqlConnection sqlConnection3 = new SqlConnection(Variables.IgnitionDeskDB);
                DataSet DS_RecentTickets = new DataSet();
                SqlDataAdapter SQL_RecentTickets = new SqlDataAdapter("SELECT * FROM RecentTickets WHERE UserID=@UID AND TicketID=@TID", sqlConnection3);
                SQL_RecentTickets.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
                SQL_RecentTickets.SelectCommand.Parameters.AddWithValue("@TID", ticketID);
                SQL_RecentTickets.Fill(DS_RecentTickets);

                foreach (DataTable DT_RecentTickets in DS_RecentTickets.Tables)
                {
                    foreach (DataRow DR_RecentTicket in DT_RecentTickets.Rows)
                    {
                        // Only unpinned rows are recreated, so pinning an entry keeps its row and
                        // its RTID.
                        if ((bool)DR_RecentTicket["IsPinned"] == false)
                        {
                            SqlConnection sqlConnection4 = new SqlConnection(Variables.IgnitionDeskDB);
                            SqlCommand SQL_Delete = new SqlCommand("DELETE FROM RecentTickets WHERE RTID=@RTID", sqlConnection4);
                            SQL_Delete.Parameters.AddWithValue("@RTID", DR_RecentTicket["RTID"]);
                            sqlConnection4.Open();
                            SQL_Delete.ExecuteNonQuery();
                            sqlConnection4.Close();

                            SqlConnection sqlConnection5 = new SqlConnection(Variables.IgnitionDeskDB);
                            SqlCommand SQL_Insert = new SqlCommand("INSERT INTO RecentTickets (TicketID, UserID, IsPinned) VALUES (@TID, @UID, @PIN)", sqlConnection5);
                            SQL_Insert.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
                            SQL_Insert.Parameters.AddWithValue("@TID", ticketID);
                            SQL_Insert.Parameters.AddWithValue("@PIN", false);

                            sqlConnection5.Open();
                            SQL_Insert.ExecuteNonQuery();
                            sqlConnection5.Close();
                        }
                    }
                }
            }
            sqlConnection1.Close();
        }

        /// <summary>
        /// Rebuilds the gallery from the database. Clearing it first stops repeat calls from
        /// stacking duplicate entries. Each row causes a ticket lookup and then a customer lookup
        /// to build the label, for example "Ticket #42 - " followed by the customer's full name.
        /// </summary>
        private void LoadRecentTickets()
        {
            galleryContainer2.SubItems.Clear();
            IgnitionDesk.Data.TicketCollection colTickets = new IgnitionDesk.Data.TicketCollection();
            IgnitionDesk.Data.Ticket objTicket = null;
            IgnitionDesk.Data.CustomerCollection colCustomers = new IgnitionDesk.Data.CustomerCollection();
            IgnitionDesk.Data.Customer objCustomer = null;

            SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            // At most ten entries are shown, pinned ones first, then the rest by RTID descending.
            da = new SqlDataAdapter("SELECT TOP 10 * FROM RecentTickets WHERE UserID=@UID ORDER BY IsPinned DESC, RTID DESC", con);
            da.SelectCommand.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            da.Fill(ds);

            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    objTicket = colTickets.GetTicket((int)dr["TicketID"]);
                    objCustomer = colCustomers.GetCustomer(objTicket.CustomerID);

                    AddRecentItem("Ticket #" + objTicket.ID + " - " + objCustomer.FullName, objTicket.ID, (bool)dr["IsPinned"]);
                }
            }

            con.Close();
        }


        /// <summary>
        /// Creates one gallery entry. The Tag holds the ticket ID that the click and pin handlers
        /// read back.
        /// </summary>
        public void AddRecentItem(string itemText, int ticketID, bool isPinned)
        {
            TorriDor.UI.RecentItem rItem = new TorriDor.UI.RecentItem();

            rItem.ItemText = itemText;
            rItem.Tag = ticketID;
            rItem.IsPinned = isPinned;

            galleryContainer2.SubItems.Add(rItem);
            rItem.Click += this.RecentTicket_Click;
            rItem.PinClick += this.RecentTicket_PinClick;
        }

        /// <summary>
        /// Opens the entry's ticket as a child of this window, or activates the ticket window that
        /// is already open.
        /// </summary>
        public void RecentTicket_Click(System.Object sender, System.EventArgs e)
        {
            TorriDor.UI.RecentItem recentItem = (TorriDor.UI.RecentItem)sender;

            if (FindTicketForm(Convert.ToInt32(recentItem.Tag)) == null)
            {
                formTicket form = new formTicket(Convert.ToInt32(recentItem.Tag));
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                FindTicketForm(Convert.ToInt32(recentItem.Tag)).Activate();
            }
        }

        /// <summary>
        /// Stores the entry's current IsPinned value for every row of this user and ticket. The
        /// gallery order changes only on the next LoadRecentTickets.
        /// </summary>
        public void RecentTicket_PinClick(System.Object sender, System.EventArgs e)
        {
            TorriDor.UI.RecentItem recentItem = (TorriDor.UI.RecentItem)sender;

            SqlConnection con = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand comm = new SqlCommand("UPDATE RecentTickets SET IsPinned=@PIN WHERE TicketID=@TicketID AND UserID=@UID", con);
            comm.Parameters.AddWithValue("@UID", Properties.Settings.Default.UserID);
            comm.Parameters.AddWithValue("@TicketID", recentItem.Tag);
            comm.Parameters.AddWithValue("@PIN", recentItem.IsPinned);
            con.Open();
            comm.ExecuteNonQuery();
            con.Close();
        }
        #endregion

        /// <summary>
        /// Handles only the Return key, which opens the typed ticket number or brings its open
        /// window to the front.
        /// </summary>
        void ComboBoxEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                IgnitionDesk.Data.TicketCollection colTickets = new IgnitionDesk.Data.TicketCollection();
                int ticketNumber;

                // The text must parse as a number and name an existing ticket. Empty text and
                // non-numeric text fail TryParse and show the error message.
                if (int.TryParse(cbi_GoToTicket.ComboBoxEx.Text, out ticketNumber) == false || colTickets.Exists(ticketNumber) == false)
                {
                    MessageBox.Show("Invalid ticket number. Please try again.", "TorriDor IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The text already passed TryParse above, so these Convert calls get the same
                    // valid number.
                    if (FindTicketForm(Convert.ToInt32(cbi_GoToTicket.ComboBoxEx.Text)) == null)
                    {
                        formTicket form = new formTicket(Convert.ToInt32((cbi_GoToTicket.ComboBoxEx.Text)));
                        // The parent is set through Program.frmMain, the same form whose children
                        // FindTicketForm searches.
                        form.MdiParent = Program.frmMain;
                        form.Show();
                    }
                    else
                    {
                        FindTicketForm(Convert.ToInt32((cbi_GoToTicket.ComboBoxEx.Text))).Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Looks for an open ticket window among the children of Program.frmMain and returns null
        /// when none matches. Each child is cast to Office2007Form, so a child of any other type
        /// makes the cast throw.
        /// </summary>
        public formTicket FindTicketForm(int? ticketID)
        {
            foreach (Form frm in Program.frmMain.MdiChildren)
            {
                Office2007Form frmOffice = (Office2007Form)frm;
                // Ticket windows whose mTicketID has no value are skipped, so a null ticketID can
                // never match one of them.
                if (frmOffice is formTicket && ((formTicket)frmOffice).mTicketID.HasValue)
                {
                    if ((((formTicket)frmOffice).mTicketID == ticketID))
                    {
                        return (formTicket)frmOffice;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Handles the command line of a later launch that is passed to this running instance. An
        /// argument such as "ignitiondesk:Ticket?42" splits on '?' into "ignitiondesk:Ticket" and
        /// "42", and ticket 42 is then opened or activated. Only the prefixes "Ticket" and "ticket"
        /// are recognised, so "TICKET" is ignored. Text after a second '?' is dropped.
        /// </summary>
        internal void InstanceActivate(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs e)
        {
            string strIgnitionDeskProtocol = "ignitiondesk:";
            string[] strItems;
            if (e.CommandLine.Count > 0)
            {
                foreach (string item in e.CommandLine)
                {
                    // The prefix match is case-sensitive, so arguments with any other casing of
                    // the protocol are skipped.
                    if (item.StartsWith(strIgnitionDeskProtocol))
                    {
                        strItems = item.Split('?');
                        if (strItems[0] == strIgnitionDeskProtocol + "Ticket" | strItems[0] == strIgnitionDeskProtocol + "ticket")
                        {
                            IgnitionDesk.Data.TicketCollection colTickets = new IgnitionDesk.Data.TicketCollection();
                            int ticketNumber;
                            // If there is no ticket number or the ticket does not exist, the method
                            // returns at once, so any later arguments on the same command line are
                            // not processed.
                            if (strItems.Length < 2 || int.TryParse(strItems[1], out ticketNumber) == false || colTickets.Exists(ticketNumber) == false)
                            {
                                return;
                            }
                            else
                            {
                                // The ticket window is parented to this form, whereas the go-to
                                // box parents it to Program.frmMain.
                                if (FindTicketForm(Convert.ToInt32(strItems[1])) == null)
                                {
                                    formTicket form = new formTicket(Convert.ToInt32(strItems[1]));
                                    form.MdiParent = this;
                                    form.Show();
                                }
                                else
                                {
                                    FindTicketForm(Convert.ToInt32(strItems[1])).Activate();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
