/*
 * Shows a tabbed options dialog that loads settings into its controls and saves them when OK is
 * pressed. On Load, the theme comes from the current user's registry hive. The main database
 * server, user name, unprotected password and authentication type come from the local machine
 * hive. For administrators with a known connection string, the share path and second-server
 * settings come from the Configurations table. The radio and checkbox handlers keep m_AuthType and
 * the enabled state of credential fields in step with the UI. New_ConnectionString builds
 * connection strings for both the test button and the save. btnOK_Click writes everything back,
 * updates the main form's ribbon and may fill an empty share with folders.
 */
using System;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    public partial class formOptions : Form
    {
        //Database Authentication
        private AuthenticationTypes m_AuthType;
        /// <summary>
        /// Windows is 0, so m_AuthType starts as Windows before any handler runs, which matches the
        /// designer's pre-checked Windows radio. The member names are also the stored text:
        /// btnOK_Click saves m_AuthType.ToString() ("Windows" or "SQL") as DB_AuthType, and Load
        /// compares that value against "Windows".
        /// </summary>
        public enum AuthenticationTypes
        {
            Windows = 0,
            SQL = 1
        }

        public formOptions()
        {
            InitializeComponent();
        }

        #region Options

        /// <summary>
        /// TabControl1 has its tab strip hidden, so these OT_ click handlers are the only way to
        /// change the visible page.
        /// </summary>
        private void OT_Popular_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_Popular;
        }

        private void OT_Database_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_Database;
        }

        private void OT_Addins_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_AddIns;
        }

        private void OT_Customize_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_Customize;
        }

        private void OT_Admin_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_Admin;
        }

        private void OT_About_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TI_About;
            Label_About_Version.Text = "IgnitionDesk v" +
                                       System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

        }

        #endregion

        #region Program Load/Unload

        /// <summary>
        /// The admin section runs only when a connection string is already known; &amp;&amp; stops
        /// Data.Users.IsAdmin from being queried when Variables.IgnitionDeskDB is empty. Otherwise
        /// the Administration button is hidden, so non-admins never see those fields.
        /// </summary>
        private void formOptions_Load(object sender, EventArgs e)
        {
            //Load Admin
            if (Variables.IgnitionDeskDB != "" && Data.Users.IsAdmin())
            {
                OT_Admin.Visible = true;
                // Masks the second server's password, which is shown as text read straight from
                // the Configurations table.
                txtLANDesk_Password.TextBox.PasswordChar = '*';
                txtAdmin_IgniteShare.TextBox.Text = (string) Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                     "ConfigName='SharePath'");
                txtLANDesk_Server.TextBox.Text = (string) Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                  "ConfigName='LANDesk_Server'");
                txtLANDesk_Database.TextBox.Text = (string) Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                    "ConfigName='LANDesk_Database'");
                txtLANDesk_Username.TextBox.Text = (string) Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                    "ConfigName='LANDesk_Username'");
                txtLANDesk_Password.TextBox.Text = (string) Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                    "ConfigName='LANDesk_Password'");
                // Detects integrated authentication by searching the stored connection string for
                // the marker New_ConnectionString writes for Windows auth, e.g.
                // "Server=S;Database=D;Trusted_Connection=yes;". Convert.ToString turns a null
                // result into an empty string, so a missing row gives false.
                CheckBoxItem1.Checked = Convert.ToString(Data.DataQuery.GetField("Configurations", "ConfigValue",
                                                                                 "ConfigName='LANDesk_Connection'")).Contains("Trusted_Connection=yes");
            }
            else
            {
                OT_Admin.Visible = false;
            }

            //Load Customize
            QatCustomizePanel1.LoadItems(Program.frmMain.ribbonControl1);

            //Load Theme
            if ((string)
                Utils.Key_GetValue(Utils.RegLocation.CurrentUser, "Software\\TorriDor\\IgnitionDesk", "Theme") ==
                "Black")
            {
                CBI_Theme.SelectedItem = Theme_Black;
            }
            else
            {
                // Any registry value other than exactly "Black", including a missing one, selects
                // Blue.
                CBI_Theme.SelectedItem = Theme_Blue;
            }

            //Database server
            txt_Database_Server.Text =
                (string)
                Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_Server");
            txt_Database_Username.Text =
                (string)
                Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_User");
            // btnOK_Click stores DB_Pass through Utils.Protect, so it is read back through
            // Utils.Unprotect. Under Windows auth the saved value is an empty string.
            txt_Database_Password.Text =
                Utils.Unprotect((string)
                Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_Pass"));

            //Authentication Type
            if (
                (string)
                Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_AuthType") ==
                "Windows")
            {
                // The Windows radio is already checked by the designer, so this path leaves
                // m_AuthType at its default, Windows.
                CheckBox_Database_Windows.Checked = true;
            }
            else
            {
                // Checking the SQL radio changes its state and fires
                // CheckBox_Database_SQL_CheckedChanged, which enables the credential panel and
                // sets m_AuthType to SQL.
                CheckBox_Database_SQL.Checked = true;
            }
        }

        #endregion

        /// <summary>
        /// Joins the parts into a SqlClient-style string without altering them. For example,
        /// ("IgnitionDesk", "SRV1", "u", "p", SQL) gives
        /// "Server=SRV1;Database=IgnitionDesk;Uid=u;Pwd=p;", while Windows gives
        /// "Server=SRV1;Database=IgnitionDesk;Trusted_Connection=yes;" and ignores the username and
        /// password.
        /// </summary>
        public string New_ConnectionString(string dbase, string serverName, string username, string password,
                                           AuthenticationTypes auth)
        {
            if (auth == AuthenticationTypes.Windows)
            {
                return "Server=" + serverName + ";" + "Database=" + dbase + ";" + "Trusted_Connection=yes;";
            }
            return "Server=" + serverName + ";" + "Database=" + dbase + ";" + "Uid=" + username + ";" + "Pwd=" +
                   password + ";";
        }

        /// <summary>
        /// m_AuthType follows only this radio: checked means SQL with the username/password panel
        /// enabled, and unchecked means Windows with the panel disabled.
        /// </summary>
        private void CheckBox_Database_SQL_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Database_SQL.Checked)
            {
                Panel_Database_SQLAuth.Enabled = true;
                m_AuthType = AuthenticationTypes.SQL;
            }
            else
            {
                Panel_Database_SQLAuth.Enabled = false;
                m_AuthType = AuthenticationTypes.Windows;
            }
        }

        /// <summary>
        /// Tests the values currently typed, not the saved ones, against the fixed database name
        /// "IgnitionDesk". The connection is opened and closed at once. Any exception, whether from
        /// parsing the string or opening the connection, ends in the warning box.
        /// </summary>
        private void btn_Database_Test_Click(object sender, EventArgs e)
        {
            try
            {
                var conStr = New_ConnectionString("IgnitionDesk", txt_Database_Server.Text, txt_Database_Username.Text,
                                                  txt_Database_Password.Text, m_AuthType);
                var myConnection = new System.Data.SqlClient.SqlConnection(conStr);
                myConnection.Open();
                myConnection.Close();
                MessageBox.Show("Successfully Connected", "Test Connection", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Unable to establish a connection", "Test Connection", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Integrated authentication disables the second server's username and password boxes, but
        /// btnOK_Click still saves whatever text they hold.
        /// </summary>
        private void CheckBoxItem1_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (CheckBoxItem1.Checked)
            {
                txtLANDesk_Username.Enabled = false;
                txtLANDesk_Password.Enabled = false;
            }
            else
            {
                txtLANDesk_Username.Enabled = true;
                txtLANDesk_Password.Enabled = true;
            }
        }

        /// <summary>
        /// All saving happens in btnOK_Click, so closing here drops every edit, including unapplied
        /// toolbar changes. The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies changes in this order: toolbar, theme, main database registry values, the
        /// in-memory connection string, then the admin-only database rows and share folders. An
        /// exception at any step stops the later ones and skips Close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Toolbars
            if (QatCustomizePanel1.DataChanged)
            {
                // Toolbar changes are pushed to the main form's ribbon only when the customize
                // panel reports that something changed.
                Program.frmMain.ribbonControl1.ApplyQatCustomizePanelChanges(QatCustomizePanel1);
            }
            //Theme
            DevComponents.Editors.ComboItem item = (DevComponents.Editors.ComboItem) CBI_Theme.SelectedItem;
            // Chooses the scheme by comparing the combo item's display text, so Theme_Black's text
            // must stay "Black". The same text is saved and matched again by the next Load.
            if (item.Text == "Black")
            {
                Program.frmMain.ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.
                                                                          eOffice2007ColorScheme.Black;
            }
            else
            {
                Program.frmMain.ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.
                                                                          eOffice2007ColorScheme.Blue;
            }
            Utils.Key_SetValue(Utils.RegLocation.CurrentUser, "Software\\TorriDor\\IgnitionDesk", "Theme", item.Text);

            //Database
            Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "IgnitionDeskDB",
                               Utils.Protect(New_ConnectionString("IgnitionDesk", txt_Database_Server.Text,
                                                    txt_Database_Username.Text, txt_Database_Password.Text,
                                                    m_AuthType)));
            // IgnitionDeskDB, written just above, holds the whole connection string after
            // Utils.Protect. The separate server, auth type and credential values are kept so that
            // Load can refill the textboxes.
            Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_Server",
                               txt_Database_Server.Text);
            Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_AuthType",
                               m_AuthType.ToString());
            // Credentials are stored only for SQL authentication. Windows authentication blanks
            // both values, so the next Load shows empty boxes.
            if (m_AuthType == AuthenticationTypes.SQL)
            {
                Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_User",
                                   txt_Database_Username.Text);
                Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_Pass",
                                   Utils.Protect(txt_Database_Password.Text));

            }
            else
            {
                Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_User",
                                   "");
                Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "DB_Pass",
                                   "");

            }

            // The in-memory setting gets the plain string, unlike the protected registry copy, so
            // the new connection applies from this point without a restart.
            Variables.IgnitionDeskDB = New_ConnectionString("IgnitionDesk", txt_Database_Server.Text,
                                                            txt_Database_Username.Text, txt_Database_Password.Text,
                                                            m_AuthType);

            //Admin
            if (Data.Users.IsAdmin())
            {
                // Adds a trailing separator so the plain concatenations below make subfolder
                // paths, e.g. "C:\Share" becomes "C:\Share\" and then "C:\Share\Images".
                if (!txtAdmin_IgniteShare.TextBox.Text.EndsWith("\\"))
                {
                    txtAdmin_IgniteShare.TextBox.Text = txtAdmin_IgniteShare.TextBox.Text + "\\";
                }
                Data.DataQuery.WriteConfig("SharePath", txtAdmin_IgniteShare.TextBox.Text);
                // A filled server field saves all five second-server rows. An empty server field
                // clears the same five rows to DBNull instead.
                if (!string.IsNullOrEmpty(txtLANDesk_Server.TextBox.Text))
                {
                    Data.DataQuery.WriteConfig("LANDesk_Server", txtLANDesk_Server.TextBox.Text);
                    Data.DataQuery.WriteConfig("LANDesk_Database", txtLANDesk_Database.TextBox.Text);
                    Data.DataQuery.WriteConfig("LANDesk_Username", txtLANDesk_Username.TextBox.Text);
                    Data.DataQuery.WriteConfig("LANDesk_Password", txtLANDesk_Password.TextBox.Text);
                    // The checkbox picks the auth form of the saved connection string, and Load
                    // later detects the Windows form by its Trusted_Connection marker.
                    if (CheckBoxItem1.Checked)
                    {
                        Data.DataQuery.WriteConfig("LANDesk_Connection",
                                                   New_ConnectionString(txtLANDesk_Database.TextBox.Text,
                                                                        txtLANDesk_Server.TextBox.Text,
                                                                        txtLANDesk_Username.TextBox.Text,
                                                                        txtLANDesk_Password.TextBox.Text,
                                                                        AuthenticationTypes.Windows));
                    }
                    else
                    {
                        Data.DataQuery.WriteConfig("LANDesk_Connection",
                                                   New_ConnectionString(txtLANDesk_Database.TextBox.Text,
                                                                        txtLANDesk_Server.TextBox.Text,
                                                                        txtLANDesk_Username.TextBox.Text,
                                                                        txtLANDesk_Password.TextBox.Text,
                                                                        AuthenticationTypes.SQL));
                    }
                    // Reads back the rows just written. Both GetField calls run because | does not
                    // short-circuit, and the ribbon button is disabled if either result is null.
                    if (Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Server'") ==
                        null |
                        Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'") ==
                        null)
                    {
                        Program.frmMain.RB_ES_LANDesk.Enabled = false;
                    }
                    else
                    {
                        Program.frmMain.RB_ES_LANDesk.Enabled = true;
                    }
                }
                else
                {
                    Data.DataQuery.WriteConfig("LANDesk_Server", System.DBNull.Value);
                    Data.DataQuery.WriteConfig("LANDesk_Database", System.DBNull.Value);
                    Data.DataQuery.WriteConfig("LANDesk_Username", System.DBNull.Value);
                    Data.DataQuery.WriteConfig("LANDesk_Password", System.DBNull.Value);
                    Data.DataQuery.WriteConfig("LANDesk_Connection", System.DBNull.Value);
                }
                //Populate the share if it has no folders yet
                if (System.IO.Directory.Exists(txtAdmin_IgniteShare.TextBox.Text) &&
                    System.IO.Directory.GetDirectories(txtAdmin_IgniteShare.TextBox.Text).Length == 0)
                {
                    // Runs only when the share exists and has no subfolders yet, so a share with
                    // any subfolder is left untouched. For example, "C:\Share\" gets
                    // TicketTemplates, Images, Attachments and HTMLTemplates.
                    System.IO.Directory.CreateDirectory(txtAdmin_IgniteShare.TextBox.Text + "TicketTemplates");
                    System.IO.Directory.CreateDirectory(txtAdmin_IgniteShare.TextBox.Text + "Images");
                    System.IO.Directory.CreateDirectory(txtAdmin_IgniteShare.TextBox.Text + "Attachments");
                    System.IO.Directory.CreateDirectory(txtAdmin_IgniteShare.TextBox.Text + "HTMLTemplates");

                    // Copies each top-level file from the application's Images and HTMLTemplates
                    // folders into the matching new folder. Directory.GetFiles throws if a source
                    // folder is missing under Application.StartupPath.
                    foreach (var file in System.IO.Directory.GetFiles(Application.StartupPath + "\\Images"))
                    {
                        System.IO.File.Copy(file, txtAdmin_IgniteShare.TextBox.Text + "Images\\" +
                                                  System.IO.Path.GetFileName(file));
                    }
                    foreach (var file in System.IO.Directory.GetFiles(Application.StartupPath + "\\HTMLTemplates"))
                    {
                        System.IO.File.Copy(file, txtAdmin_IgniteShare.TextBox.Text + "HTMLTemplates\\" +
                                                  System.IO.Path.GetFileName(file));
                    }
                }
                
                //Toggle LANDesk enabled
                if (Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'") == null)
                {
                    // Runs on every admin save, including the cleared branch, and sets the final
                    // state of the main form's button from the LANDesk_Connection row alone.
                    Program.frmMain.RB_ES_LANDesk.Enabled = false;
                }
                else
                {
                    Program.frmMain.RB_ES_LANDesk.Enabled = true;
                }
            }
            // The designer also gives btnOK DialogResult.OK. Close runs only if every write above
            // finished without throwing.
            Close();
        }
    }
}
