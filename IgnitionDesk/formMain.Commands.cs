/*
 * Runs the main help-desk window. Start-up checks, in order, that the database answers, that there
 * is a license or a trial that has not run out, that the database has at least one user, and that
 * the Windows login is a known user; each failed check closes the window. After that, the ticket
 * handlers act on ActiveTicket, the active MDI child when it is a formTicket, and most of them
 * return when there is none. UpdateTicketCommands runs when a child is activated and when one is
 * removed, and it keeps the ticket-only tabs and menu items in step with the active window. Other
 * handlers open windows through ShowDocument, export a ticket as an XML template, import directory
 * users as customers, and pass formatting commands to the active ticket's HTML editor.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using IgnitionDesk.Data;
using Infralution.Licensing;
using Microsoft.ConsultingServices.HtmlEditor;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace IgnitionDesk
{
    /// <summary>
    /// The main window's start-up and the handlers of its ribbon, File menu, status bar and MDI
    /// tab strip.
    /// </summary>
    public partial class formMain
    {
        /// <summary>
        /// The same key is read under CurrentUser for ShowWelcome and under LocalMachine for the
        /// protected connection string.
        /// </summary>
        private const string RegistryPath = "Software\\TorriDor\\IgnitionDesk";
        /// <summary>
        /// Used as the title of the message boxes in this class.
        /// </summary>
        private const string Caption = "IgnitionDesk";

        #region Start-up and closing

        private void formMain_Load(object sender, EventArgs e)
        {
            // Each failed check below calls Close and then returns, so the later steps never run
            // after the window has started closing.
            if (!OpenDatabase())
            {
                Close();
                return;
            }

            // The license dialog comes first and the check runs again afterwards, because the
            // person may enter a key in that dialog.
            if (!ValidLicense())
            {
                using (Dialogs.formLicense license = new Dialogs.formLicense())
                {
                    license.ShowDialog(this);
                }
                // The same trial record formLicense reads: once it is over (or broken), only a
                // valid key lets the program go on.
                EvaluationMonitor evaluation = new EvaluationMonitor("IgnitionDesk");
                // For example, a valid trial record with DaysInUse 29 lets start-up continue,
                // while 30 or more, or a broken record, stops it unless a key is now valid.
                if (!ValidLicense() && (evaluation.DaysInUse >= 30 || evaluation.Invalid))
                {
                    MessageBox.Show("Your evaluation has expired. You must enter or purchase a valid license to continue.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                    return;
                }
            }

            if (Users.NewDatabase())
            {
                // On a database with no users, the person running the program is guided into
                // creating the first one.
                MessageBox.Show("This database has no users yet. Enter yourself as the first user; the first user is an administrator.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                using (Administration.formUser firstUser = new Administration.formUser(null))
                {
                    // Runs after formUser_Load has cleared the fields.
                    firstUser.Load += delegate
                    {
                        // The login is lower-cased, and the administrator box is ticked and
                        // locked, so the first user cannot be saved without administrator rights.
                        firstUser.txtUser_ADUsername.Text = Environment.UserName.ToLower();
                        firstUser.chkAdmin.Checked = true;
                        firstUser.chkAdmin.Enabled = false;
                    };
                    firstUser.ShowDialog(this);
                }
            }

            // Runs after the first-user dialog too, so a login that Users.Authenticated does not
            // accept stops start-up here.
            if (!Users.Authenticated(Environment.UserName))
            {
                MessageBox.Show("Your login '" + Environment.UserName + "' is not a user of this help desk. Ask an administrator to add it.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
                return;
            }

            // Fills the recent-ticket list of the File menu; it is rebuilt each time that menu
            // opens.
            LoadRecentTickets();

            Program.frmTicketLists = new formTicketLists();
            // Setting the toggle runs RB_View_ShowHide_TicketLists_CheckedChanged, which shows the
            // lists window as an MDI child.
            RB_View_ShowHide_TicketLists.Checked = true;
            // On the first run the setting is made, so the welcome window shows with its box ticked.
            string showWelcome = (string)Utils.Key_GetValue(Utils.RegLocation.CurrentUser, RegistryPath, "ShowWelcome");
            if (string.IsNullOrEmpty(showWelcome))
            {
                showWelcome = bool.TrueString;
                Utils.Key_SetValue(Utils.RegLocation.CurrentUser, RegistryPath, "ShowWelcome", showWelcome);
            }
            // Convert.ToBoolean accepts "True" or "False" in any case; any other stored text
            // throws a FormatException.
            RB_View_ShowHide_Welcome.Checked = Convert.ToBoolean(showWelcome);
            // With no document open yet, this hides the ticket-only tabs and disables the ticket
            // commands of the File menu.
            UpdateTicketCommands();
            // Mono raises no MdiChildActivate when a window closes, so the tabs follow then too.
            foreach (Control control in Controls)
            {
                if (control is MdiClient)
                {
                    control.ControlRemoved += delegate
                    {
                        // The handler can also run while the main window is being torn down; the
                        // ribbon is not touched then.
                        if (!IsDisposed && !Disposing)
                        {
                            UpdateTicketCommands();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Reads the saved connection string and checks that the database answers; when there is
        /// none, or it cannot be reached, the options dialog is opened to set it. False means the
        /// person gave up.
        /// </summary>
        private bool OpenDatabase()
        {
            // When Unprotect yields null (for example, no value is stored), the string becomes ""
            // and the loop treats that as no connection string.
            Variables.IgnitionDeskDB = Utils.Unprotect((string)Utils.Key_GetValue(Utils.RegLocation.LocalMachine, RegistryPath, "IgnitionDeskDB")) ?? "";
            // Each pass either returns or clears the string. For example, a wrong server gives an
            // error, the answer Yes clears the string, and the next pass opens the options dialog
            // again.
            while (true)
            {
                if (Variables.IgnitionDeskDB == "")
                {
                    using (Dialogs.formOptions options = new Dialogs.formOptions())
                    {
                        options.ShowDialog(this);
                    }
                    // The options dialog is the only step in this loop that can set the string; if
                    // it is still "" afterwards, the person cancelled.
                    if (Variables.IgnitionDeskDB == "")
                    {
                        return false;
                    }
                }
                try
                {
                    // The connection is opened and disposed at once, only to prove the database
                    // answers.
                    using (SqlConnection connection = new SqlConnection(Variables.IgnitionDeskDB))
                    {
                        connection.Open();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    if (MessageBox.Show("The database could not be reached (" + ex.Message + ").\n\nCheck the database settings?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return false;
                    }
                    // Clearing the string sends the next pass through the options dialog.
                    Variables.IgnitionDeskDB = "";
                }
            }
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the signed-in user (Username, UserID) for the next start.
            Properties.Settings.Default.Save();
        }

        private void menu_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Windows

        private formTicket ActiveTicket
        {
            // Null when there is no MDI child, or when the active one is not a ticket (the
            // welcome, lists or administration windows).
            get { return ActiveMdiChild as formTicket; }
        }

        /// <summary>
        /// Shows a window as a document of the main window. Every MDI child must be an
        /// Office2007Form (FindTicketForm casts them), so other forms open as dialogs.
        /// </summary>
        private void ShowDocument(Form form)
        {
            if (form is Office2007Form)
            {
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                // A form shown as a dialog is disposed by this using block once it closes; an MDI
                // document is disposed by its own Close.
                using (form)
                {
                    form.ShowDialog(this);
                }
            }
        }

        private void formMain_MdiChildActivate(object sender, EventArgs e)
        {
            UpdateTicketCommands();
        }

        /// <summary>
        /// The Ticket, Format Text and Enterprise Services tabs and the ticket commands of the
        /// File menu follow whether the active window is a ticket.
        /// </summary>
        private void UpdateTicketCommands()
        {
            formTicket ticket = ActiveTicket;
            bool isTicket = ticket != null;

            RTI_Ticket.Visible = isTicket;
            RTI_FormatText.Visible = isTicket;
            // The Enterprise Services tab needs a saved ticket (mTicketID set); a new, unsaved
            // ticket shows only the Ticket and Format Text tabs.
            RTI_EnterpriseServices.Visible = isTicket && ticket.mTicketID.HasValue;
            menu_Save.Enabled = isTicket;
            menu_Print.Enabled = isTicket;
            menu_Export_TicketTemplate.Enabled = isTicket;

            if (isTicket)
            {
                // When moving between tickets, a selected Format Text or Enterprise Services tab
                // stays selected; otherwise the Ticket tab is chosen.
                if (!RTI_FormatText.Checked && !RTI_EnterpriseServices.Checked)
                {
                    RTI_Ticket.Checked = true;
                }
                if (ticket.mCustomer != null)
                {
                    RB_ES_ActiveDirectory.Enabled = true;
                    // Refreshes the directory state of the customer on the newly active ticket.
                    ticket.LoadActiveDirectory();
                }
            }
            else if (RTI_Ticket.Checked || RTI_FormatText.Checked || RTI_EnterpriseServices.Checked)
            {
                // With no ticket active, a selected tab that has just been hidden would leave the
                // ribbon on an invisible tab, so the View tab is selected instead.
                RTI_View.Checked = true;
            }
        }

        private void menu_Close_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.Close();
            }
        }

        private void RTI_View_Click(object sender, EventArgs e)
        {
            // The toggles show what is open now (either window may have been closed by its tab).
            bool welcomeOpen = IsOpen(Program.frmWelcome);
            bool listsOpen = IsOpen(Program.frmTicketLists);
            // Each toggle is set only when it differs. For example, if the welcome window was
            // closed by its tab, the toggle is set to false, and its handler's CloseView then
            // finds nothing open and does nothing.
            if (RB_View_ShowHide_Welcome.Checked != welcomeOpen)
            {
                RB_View_ShowHide_Welcome.Checked = welcomeOpen;
            }
            if (RB_View_ShowHide_TicketLists.Checked != listsOpen)
            {
                RB_View_ShowHide_TicketLists.Checked = listsOpen;
            }
        }

        private void RB_View_ShowHide_Welcome_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (RB_View_ShowHide_Welcome.Checked)
            {
                // A closed MDI child is disposed, so a new instance is made; a window that is
                // still alive is reused.
                if (Program.frmWelcome == null || Program.frmWelcome.IsDisposed)
                {
                    Program.frmWelcome = new formWelcome();
                }
                ShowView(Program.frmWelcome);
            }
            else
            {
                CloseView(Program.frmWelcome);
            }
        }

        private void RB_View_ShowHide_TicketLists_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (RB_View_ShowHide_TicketLists.Checked)
            {
                if (Program.frmTicketLists == null || Program.frmTicketLists.IsDisposed)
                {
                    Program.frmTicketLists = new formTicketLists();
                }
                ShowView(Program.frmTicketLists);
            }
            else
            {
                CloseView(Program.frmTicketLists);
            }
        }

        private static bool IsOpen(Form form)
        {
            // A window that is alive but hidden also counts as not open.
            return form != null && !form.IsDisposed && form.Visible;
        }

        private void ShowView(Form form)
        {
            // A window that is already visible is neither re-parented nor shown again.
            if (!IsOpen(form))
            {
                form.MdiParent = this;
                form.Show();
            }
        }

        /// <summary>
        /// Closes the window once this event is over: the window's own FormClosing unchecks the
        /// toggle, and a window already closing (by its tab) must not be closed a second time.
        /// </summary>
        private void CloseView(Form form)
        {
            if (IsOpen(form))
            {
                // The variable is declared before the delegate is assigned, so the delegate can
                // refer to itself when it unsubscribes.
                EventHandler closeWhenIdle = null;
                closeWhenIdle = delegate
                {
                    // Unsubscribing first makes the close run on a single idle only, not on every
                    // later idle.
                    Application.Idle -= closeWhenIdle;
                    // By the time the application goes idle, the window may already have been
                    // disposed by its own tab.
                    if (!form.IsDisposed)
                    {
                        form.Close();
                    }
                };
                Application.Idle += closeWhenIdle;
            }
        }

        #endregion

        #region MDI tab strip

        private void TabStrip1_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers the tab under the press, so a double click closes a window only when both
            // clicks land on the same tab.
            m_TabMouseDown = TabStrip1.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                // The tab strip's context menu opens at the click point, converted to screen
                // coordinates.
                CMB_TabStrip_Events.Popup(TabStrip1.PointToScreen(e.Location));
            }
        }

        private void TabStrip1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on a tab closes that tab's window.
            if (m_TabMouseDown != null && m_TabMouseDown == TabStrip1.HitTest(e.X, e.Y))
            {
                Form document = m_TabMouseDown.AttachedControl as Form;
                // The remembered tab is cleared before the window closes and its tab goes away.
                m_TabMouseDown = null;
                if (document != null)
                {
                    document.Close();
                }
            }
        }

        /// <summary>
        /// The tab strip shows while a window is open: a new tab shows it, and closing the last
        /// window hides it.
        /// </summary>
        private void TabStrip1_TabItemOpen(object sender, EventArgs e)
        {
            TabStrip1.Visible = true;
            TabItem tab = sender as TabItem;
            Form document = tab != null ? tab.AttachedControl as Form : null;
            if (document != null)
            {
                document.FormClosed += delegate
                {
                    // The strip stays visible while any other child is visible. The closing window
                    // is left out because it can still be in MdiChildren during FormClosed. For
                    // example, with two windows open, closing one keeps the strip; closing the
                    // last one hides it.
                    TabStrip1.Visible = !Array.TrueForAll(MdiChildren, child => child == document || !child.Visible);
                };
            }
        }

        private void tabStrip_Dock_Top_Click(object sender, EventArgs e)
        {
            DockTabStrip(DockStyle.Top, eTabStripAlignment.Top);
        }

        private void tabStrip_Dock_Bottom_Click(object sender, EventArgs e)
        {
            DockTabStrip(DockStyle.Bottom, eTabStripAlignment.Bottom);
        }

        private void tabStrip_Dock_Left_Click(object sender, EventArgs e)
        {
            DockTabStrip(DockStyle.Left, eTabStripAlignment.Left);
        }

        private void tabStrip_Dock_Right_Click(object sender, EventArgs e)
        {
            DockTabStrip(DockStyle.Right, eTabStripAlignment.Right);
        }

        /// <summary>Docks the strip on a side of the window, keeping its thickness.</summary>
        private void DockTabStrip(DockStyle dock, eTabStripAlignment alignment)
        {
            bool wasVertical = TabStrip1.Dock == DockStyle.Left || TabStrip1.Dock == DockStyle.Right;
            // The thickness is the width for a strip docked left or right, and the height
            // otherwise. For example, a strip 26 high docked at the top becomes 26 wide when
            // docked left.
            int thickness = wasVertical ? TabStrip1.Width : TabStrip1.Height;
            TabStrip1.Dock = dock;
            TabStrip1.TabAlignment = alignment;
            if (dock == DockStyle.Left || dock == DockStyle.Right)
            {
                TabStrip1.Width = thickness;
            }
            else
            {
                TabStrip1.Height = thickness;
            }
        }

        #endregion

        #region File menu

        private void office2007StartButton1_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            // The recent-ticket list is rebuilt each time the File menu opens, so tickets saved
            // since the last opening appear.
            LoadRecentTickets();
        }

        private void menu_NewTicket_Click(object sender, EventArgs e)
        {
            using (formCustomer_Select select = new formCustomer_Select())
            {
                if (select.ShowDialog(this) == DialogResult.OK)
                {
                    // A new ticket has no ticket ID and uses the chosen customer; cancelling the
                    // dialog opens nothing.
                    formTicket ticket = new formTicket(null, select.CustomerID);
                    ticket.MdiParent = this;
                    ticket.Show();
                }
            }
        }

        private void menu_newCustomer_Click(object sender, EventArgs e)
        {
            using (Administration.formCustomer customer = new Administration.formCustomer(null))
            {
                customer.ShowDialog(this);
            }
        }

        private void menu_Save_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            // The ticket's own CanSave rule decides whether a save goes ahead; when it is false,
            // nothing happens.
            if (ticket != null && ticket.CanSave)
            {
                ticket.SaveTicket();
            }
        }

        private void menu_Templates_ExpandChange(object sender, EventArgs e)
        {
            // ExpandChange also fires when the menu closes; the template list is rebuilt only when
            // it opens.
            if (!menu_Templates.Expanded)
            {
                return;
            }
            // Everything between the heading and the export item is a template of the share.
            while (ItemContainer6.SubItems.IndexOf(menu_Export_TicketTemplate) > 1)
            {
                ItemContainer6.SubItems.RemoveAt(1);
            }
            string folder = ShareFolder("TicketTemplates");
            // Without a share, or without its TicketTemplates folder, the menu keeps only the
            // heading and the export item.
            if (folder == null || !Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                // As formWelcome lists them: only ".xml" files, named by their TemplateName.
                if (Path.GetExtension(file) != ".xml")
                {
                    continue;
                }
                XmlDocument template = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities named in the
                // file.
                template.XmlResolver = null;
                template.Load(file);
                XmlNode name = template.SelectSingleNode("/Template/TemplateName");

                ButtonItem item = new ButtonItem();
                // A template with no TemplateName element is titled by its file name without the
                // extension.
                item.Text = name != null ? name.InnerText : Path.GetFileNameWithoutExtension(file);
                item.Tag = file;
                item.Click += delegate { Templates.TicketTemplate.Start(file); };
                // Each template is inserted just before the export item, so the templates keep the
                // folder's order between the heading and the export item.
                ItemContainer6.SubItems.Insert(ItemContainer6.SubItems.IndexOf(menu_Export_TicketTemplate), item);
            }
        }

        /// <summary>
        /// Writes the active ticket in the XML that TicketTemplate.Start reads. The target date and
        /// time are kept as offsets (days, hours) from when the ticket was opened.
        /// </summary>
        private void menu_Export_TicketTemplate_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null)
            {
                return;
            }
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Title = "Export Ticket as Template";
                save.Filter = "Ticket templates (*.xml)|*.xml";
                save.DefaultExt = "xml";
                // The suggested name is, for example, "Ticket 57" for a saved ticket and "New
                // Template" for an unsaved one.
                save.FileName = ticket.mTicketID.HasValue ? "Ticket " + ticket.mTicketID : "New Template";
                string folder = ShareFolder("TicketTemplates");
                if (folder != null && Directory.Exists(folder))
                {
                    // Starting in the share's folder puts the file where the Templates menu and
                    // the welcome window look for templates.
                    save.InitialDirectory = folder;
                }
                if (save.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // A ticket never saved has no mTicket, so its offsets are measured from the moment
                // of export.
                DateTime opened = ticket.mTicket != null ? ticket.mTicket.TrackerDate : DateTime.Now;
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter xml = XmlWriter.Create(save.FileName, settings))
                {
                    xml.WriteStartElement("Template");
                    // TemplateName comes before CreatedBy: formWelcome titles the tooltip with it.
                    xml.WriteElementString("TemplateName", Path.GetFileNameWithoutExtension(save.FileName));
                    xml.WriteElementString("CreatedBy", Properties.Settings.Default.Username);
                    // An editor with no HTML writes an empty description.
                    xml.WriteElementString("IncidentDescription", ticket.HtmlEditorControl_Incident.InnerHtml ?? "");
                    Node category = ticket.Tree_Categories.SelectedNode;
                    // Only a selectable node named "CatNode_" plus an ID gives a category; for
                    // example, "CatNode_12" writes 12. Any other node leaves the element out.
                    if (category != null && category.Selectable && category.Name.StartsWith("CatNode_"))
                    {
                        xml.WriteElementString("CategoryID", category.Name.Substring("CatNode_".Length));
                    }
                    // The priority comes before the target: choosing it resets the target.
                    WriteChoice(xml, "PriorityID", ticket.CBE_Priority);
                    WriteChoice(xml, "ImpactID", ticket.CBE_Impact);
                    WriteChoice(xml, "SourceID", ticket.CBE_Sources);
                    // The whole offset both times: TicketTemplate.Start puts now plus TargetDate days
                    // into the date input and now plus TargetTime hours into the time input, and
                    // the ticket takes its day from the one and its time from the other.
                    TimeSpan offset = (ticket.Target_Date.Value.Date + ticket.Target_Time.Value.TimeOfDay) - opened;
                    // Days keep four decimals and hours keep two. Both are written in the current
                    // culture, so the decimal separator follows the user's settings (for example
                    // "2,25").
                    xml.WriteElementString("TargetDate", Math.Round(offset.TotalDays, 4).ToString(CultureInfo.CurrentCulture));
                    xml.WriteElementString("TargetTime", Math.Round(offset.TotalHours, 2).ToString(CultureInfo.CurrentCulture));
                    xml.WriteEndElement();
                }
            }
            if (IsOpen(Program.frmWelcome))
            {
                // An open welcome window reloads its template list so the new file shows at once.
                Program.frmWelcome.LoadTemplates();
            }
        }

        private static void WriteChoice(XmlWriter xml, string element, DevComponents.DotNetBar.Controls.ComboBoxEx combo)
        {
            // A box with no selection, or an item without a Tag, leaves its element out of the
            // template; the Tag is written as the ID.
            ComboItem item = combo.SelectedItem as ComboItem;
            if (item != null && item.Tag != null)
            {
                xml.WriteElementString(element, item.Tag.ToString());
            }
        }

        /// <summary>A folder of the share (Configurations.SharePath), or null while no share is set.</summary>
        private static string ShareFolder(string name)
        {
            // The share path comes from the Configurations table's SharePath row.
            string share = (string)DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'");
            if (string.IsNullOrEmpty(share))
            {
                return null;
            }
            // Trailing slashes are trimmed before the folder name is added; for example,
            // \\host\share\ with "Images" gives \\host\share\Images.
            return Path.Combine(share.TrimEnd('\\', '/'), name);
        }

        private void menu_Print_Click(object sender, EventArgs e)
        {
            PrintTicket();
        }

        private void RB_Actions_Print_Click(object sender, EventArgs e)
        {
            PrintTicket();
        }

        private void PrintTicket()
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null)
            {
                return;
            }
            // Printing needs a saved ticket record, which an unsaved ticket lacks.
            if (ticket.mTicket == null)
            {
                MessageBox.Show("Save the ticket before printing it.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Printing reads the active window, so the page is made before the preview opens.
            string page = Printing.PrintTemplate(ticket.mTicket);
            // A null page means the print templates could not be read.
            if (page == null)
            {
                MessageBox.Show("The print templates were not found in the HTMLTemplates folder of the share. Check the share in the options.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Dialogs.formPrint_Preview preview = new Dialogs.formPrint_Preview();
            preview.WebBrowser1.DocumentText = page;
            // ShowDocument decides, by the preview's type, whether it opens as a tab or as a
            // dialog.
            ShowDocument(preview);
        }

        private void menu_SendFeedback_Click(object sender, EventArgs e)
        {
            using (Dialogs.formFeedback feedback = new Dialogs.formFeedback())
            {
                feedback.ShowDialog(this);
            }
        }

        private void menu_Options_Click(object sender, EventArgs e)
        {
            using (Dialogs.formOptions options = new Dialogs.formOptions())
            {
                options.ShowDialog(this);
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // A window of its own: its pin button keeps it on top of everything.
            new Dialogs.formHelp().Show();
        }

        private void barStatus_User_DisplayName_Click(object sender, EventArgs e)
        {
            using (Administration.formUser user = new Administration.formUser(Properties.Settings.Default.UserID))
            {
                user.ShowDialog(this);
            }
            // The display name is read again after the dialog, so the status bar shows any change
            // made there.
            barStatus_User_DisplayName.Text = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + Properties.Settings.Default.UserID + "'");
        }

        #endregion

        #region Ticket tab

        private void RB_Ticket_Find_Click(object sender, EventArgs e)
        {
            ShowDocument(new Dialogs.formFederatedSearch());
        }

        private void RB_ES_LANDesk_RemoteControl_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            LANDesk.formLANDesk_Search search = new LANDesk.formLANDesk_Search();
            // The search window opens first, so it is already shown when the query below runs.
            ShowDocument(search);
            // The customer's login (the part after DOMAIN\) is looked up at once.
            if (ticket != null && ticket.mCustomer != null && !string.IsNullOrEmpty(ticket.mCustomer.DomainUsername))
            {
                string[] login = ticket.mCustomer.DomainUsername.Split('\\');
                // A login with no backslash is searched as it stands.
                search.QueryText = login[login.Length - 1];
                search.Query();
            }
        }

        private void RB_Ticket_Customer_View_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null || ticket.mCustomer == null)
            {
                return;
            }
            // The ID is kept before the dialog, because the customer may be deleted there.
            int customerID = ticket.mCustomer.ID;
            using (Administration.formCustomer customer = new Administration.formCustomer(customerID))
            {
                customer.ShowDialog(this);
            }
            // Shows the changes on the ticket, unless the customer was deleted.
            if (new CustomerCollection().GetCustomer(customerID) != null)
            {
                ticket.LoadCustomer(customerID);
            }
        }

        private void RB_Ticket_Customer_Email_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null || ticket.mCustomer == null)
            {
                return;
            }
            // The subject is, for example, "Ticket #57" for a saved ticket, and empty for an
            // unsaved one.
            string subject = ticket.mTicketID.HasValue ? "Ticket #" + ticket.mTicketID : "";
            // Outlook is driven directly only when the reported version matches this string; any
            // other result hands a mailto link to the default mail program.
            if (OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString() == "eOfficeVersion_2007")
            {
                Outlook.ApplicationClass outlook = new Outlook.ApplicationClass();
                Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
                mail.To = ticket.mCustomer.Email;
                mail.Subject = subject;
                mail.Display(false);
            }
            else
            {
                // EscapeDataString encodes the subject for the link, so "Ticket #57" becomes
                // Ticket%20%2357.
                Process.Start("mailto:" + ticket.mCustomer.Email + "?subject=" + Uri.EscapeDataString(subject));
            }
        }

        private void RB_Ticket_Customer_Schedule_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null || ticket.mCustomer == null)
            {
                return;
            }
            // As formUser's meeting button: the customer and the signed-in user are invited.
            string version = OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook).ToString();
            if (version == "eOfficeVersion_2007")
            {
                Outlook.Application outlook = new Outlook.Application();
                Outlook.AppointmentItem meeting = (Outlook.AppointmentItem)outlook.CreateItem(Outlook.OlItemType.olAppointmentItem);
                meeting.ReminderSet = true;
                meeting.ReminderMinutesBeforeStart = 15;
                meeting.BusyStatus = Outlook.OlBusyStatus.olBusy;
                // The two addresses are joined with ";", the separator the attendee field takes.
                meeting.RequiredAttendees = ticket.mCustomer.Email + ";" + DataQuery.GetField("Users", "Email", "UserID='" + Properties.Settings.Default.UserID + "'");
                meeting.Display(false);
            }
            else if (version == "eOfficeVersion_2003")
            {
                // This branch starts the installed program with a new appointment form; no
                // attendees are filled in.
                string installRoot = (string)Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "SOFTWARE\\Microsoft\\Office\\11.0\\Common\\InstallRoot", "Path");
                Process.Start(installRoot + "Outlook.exe", "/c ipm.appointment");
            }
            else
            {
                MessageBox.Show("Scheduling a meeting needs Microsoft Outlook.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>The active ticket when it is saved; otherwise null, after saying so.</summary>
        private formTicket SavedTicket(string action)
        {
            formTicket ticket = ActiveTicket;
            // With no active ticket, null is returned without a message; every caller returns on
            // null either way.
            if (ticket != null && !ticket.mTicketID.HasValue)
            {
                MessageBox.Show("Save the ticket before you " + action + ".", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return ticket;
        }

        private void RB_Ticket_Assignments_Assign_Click(object sender, EventArgs e)
        {
            formTicket ticket = SavedTicket("assign it");
            if (ticket == null)
            {
                return;
            }
            using (formAssignee_Select select = new formAssignee_Select())
            {
                if (select.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (Node node in select.List_SelectedUsers.Nodes)
                    {
                        // Each node of the selected list gives one assignment, made from its
                        // UserID and GroupID.
                        SelectedUserNode user = (SelectedUserNode)node;
                        Assignments.NewAssignment(ticket.mTicketID.Value, user.UserID, user.GroupID);
                    }
                    // Reloading shows the new assignments on the ticket.
                    ticket.LoadAssignments();
                }
            }
        }

        private void RB_Ticket_Assignments_Acknowledge_Click(object sender, EventArgs e)
        {
            formTicket ticket = SavedTicket("acknowledge an assignment");
            if (ticket == null)
            {
                return;
            }
            // The acknowledgement is recorded in the audit trail with the signed-in user's ID.
            Assignments.AcknowledgeMyAssignment(ticket.mTicketID.Value);
            Audit.RecordAction(ticket.mTicketID.Value, Properties.Settings.Default.UserID, "Acknowledged Assignment");
            ticket.LoadAssignments();
        }

        private void RB_Ticket_Assignments_Delete_Click(object sender, EventArgs e)
        {
            formTicket ticket = SavedTicket("delete an assignment");
            if (ticket == null)
            {
                return;
            }
            // The assignment shown on the ticket's Assignments tab is the checked list item.
            foreach (ButtonItem assignment in ticket.btnAssignment_List.SubItems)
            {
                if (assignment.Checked)
                {
                    if (MessageBox.Show("Delete the shown assignment (" + ticket.btnAssignment_List.Text + ")?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The assignment's database ID is kept in the list item's Name.
                        Assignments.DeleteAssignment(Convert.ToInt32(assignment.Name));
                        Audit.RecordAction(ticket.mTicketID.Value, Properties.Settings.Default.UserID, "Deleted Assignment");
                        ticket.LoadAssignments();
                    }
                    // The handler stops at the first checked item, whether or not the deletion was
                    // confirmed.
                    return;
                }
            }
            // Reached only when no list item is checked.
            MessageBox.Show("Open the assignment to delete on the ticket's Assignments tab.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void RB_Actions_SaveClose_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket != null && ticket.CanSave)
            {
                ticket.SaveTicket();
                // The reason is set before Close, so the ticket closes without asking again to
                // save.
                ticket.mCloseReason = formTicket.CloseReason.Saving;
                ticket.Close();
            }
        }

        private void RB_Actions_SaveNew_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket != null && ticket.CanSave)
            {
                // The customer is read before the ticket closes, so the new ticket opens for the
                // same customer.
                int customerID = ticket.mCustomer.ID;
                ticket.SaveTicket();
                ticket.mCloseReason = formTicket.CloseReason.Saving;
                ticket.Close();

                formTicket newTicket = new formTicket(null, customerID);
                newTicket.MdiParent = this;
                newTicket.Show();
            }
        }

        private void RB_Actions_RefreshTicket_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket != null && ticket.mTicketID.HasValue)
            {
                // Only a saved ticket can be reloaded; Invalidate(true) repaints the child
                // controls as well.
                ticket.LoadTicket();
                ticket.Invalidate(true);
            }
        }

        private void RB_Actions_Abandon_Click(object sender, EventArgs e)
        {
            formTicket ticket = ActiveTicket;
            if (ticket != null && MessageBox.Show("Close this ticket without saving the changes?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Any reason other than Closing closes the ticket without the save question.
                ticket.mCloseReason = formTicket.CloseReason.Saving;
                ticket.Close();
            }
        }

        #endregion

        #region Enterprise Services tab (the ticket's customer in the directory)

        /// <summary>
        /// Runs a directory action on the active ticket's customer (DomainUsername "DOMAIN\user")
        /// and shows the account's state again.
        /// </summary>
        private void DirectoryAction(Action<string, string> action, string done)
        {
            formTicket ticket = ActiveTicket;
            if (ticket == null || ticket.mCustomer == null)
            {
                return;
            }
            // For example, "DOMAIN\jdoe" splits into two parts. "jdoe", an empty value and "a\b\c"
            // do not split into two parts and get the message instead.
            string[] account = (ticket.mCustomer.DomainUsername ?? "").Split('\\');
            if (account.Length != 2)
            {
                MessageBox.Show("This customer has no directory account (DOMAIN\\user).", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                action(account[0], account[1]);
                MessageBox.Show(done, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The directory could not be changed: " + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The account state is reloaded after a failure too.
            ticket.LoadActiveDirectory();
        }

        private void RB_ES_ActiveDirectory_ResetPassword_Click(object sender, EventArgs e)
        {
            if (ActiveTicket == null || ActiveTicket.mCustomer == null)
            {
                return;
            }
            string password = Microsoft.VisualBasic.Interaction.InputBox("New password for " + ActiveTicket.mCustomer.DomainUsername + ":", "Reset Password", "");
            // InputBox returns "" both on Cancel and on an empty entry, so either one stops here.
            if (password == "")
            {
                return;
            }
            bool change = MessageBox.Show("Must the customer change the password at the next logon?", "Reset Password", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            // The lambda captures the password and the choice, and receives the domain and user
            // from DirectoryAction.
            DirectoryAction((domain, user) => ActiveDirectory.ResetPassword(domain, user, password, change), "The password was reset.");
        }

        private void RB_ES_ActiveDirectory_Disable_Click(object sender, EventArgs e)
        {
            // Each of these method groups takes the domain and the user, as DirectoryAction's
            // Action<string, string> does.
            DirectoryAction(ActiveDirectory.DisableAccount, "The account was disabled.");
        }

        private void RB_ES_ActiveDirectory_Enable_Click(object sender, EventArgs e)
        {
            DirectoryAction(ActiveDirectory.EnableAccount, "The account was enabled.");
        }

        private void RB_ES_ActiveDirectory_Unlock_Click(object sender, EventArgs e)
        {
            DirectoryAction(ActiveDirectory.UnlockAccount, "The account was unlocked.");
        }

        #endregion

        #region Administration tab

        /// <summary>
        /// Adds the users of a directory domain as customers (DomainUsername "DOMAIN\login"),
        /// leaving out those already there.
        /// </summary>
        private void RB_Admin_Import_AD_Click(object sender, EventArgs e)
        {
            // The current Windows domain is offered by default; Cancel or an empty answer stops
            // the import.
            string domain = Microsoft.VisualBasic.Interaction.InputBox("Import the users of which domain?", "Import from Active Directory", Environment.UserDomainName);
            if (domain == "")
            {
                return;
            }
            int imported = 0;
            try
            {
                using (DirectoryEntry root = new DirectoryEntry("LDAP://" + domain))
                using (DirectorySearcher searcher = new DirectorySearcher(root, "(&(objectCategory=person)(objectClass=user))"))
                using (SqlConnection connection = new SqlConnection(Variables.IgnitionDeskDB))
                {
                    // Setting a page size makes the search return results in pages of 500, so
                    // large domains are not cut off at the server's limit.
                    searcher.PageSize = 500;
                    // One open connection serves every duplicate check and insert of the import.
                    connection.Open();
                    using (SearchResultCollection results = searcher.FindAll())
                    {
                        foreach (SearchResult result in results)
                        {
                            if (ImportCustomer(connection, domain, result))
                            {
                                imported++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Customers inserted before a failure stay in the table, but no count is shown.
                MessageBox.Show("The directory could not be read: " + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(imported + " customers were imported.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static bool ImportCustomer(SqlConnection connection, string domain, SearchResult user)
        {
            string login = DirectoryValue(user, "sAMAccountName");
            // A directory entry without a login is skipped and not counted.
            if (login == null)
            {
                return false;
            }
            string domainUsername = domain + "\\" + login;
            SqlCommand exists = new SqlCommand("SELECT COUNT(*) FROM Customers WHERE DomainUsername=@USER", connection);
            exists.Parameters.AddWithValue("@USER", domainUsername);
            // An entry whose DOMAIN\login already exists is skipped, so running the import again
            // adds only new users.
            if ((int)exists.ExecuteScalar() > 0)
            {
                return false;
            }

            string first = DirectoryValue(user, "givenName");
            string last = DirectoryValue(user, "sn");
            // Without a display name, the given name and surname are joined and trimmed; with both
            // missing this gives "", and the login is then stored as FullName.
            string full = DirectoryValue(user, "displayName") ?? (first + " " + last).Trim();
            int zip;
            SqlCommand insert = new SqlCommand("INSERT INTO Customers (LastName, FirstName, MiddleInitial, FullName, DomainUsername, Phone, Fax, Email, Title, Address, State, ZIPCode, City, Country) " +
                "VALUES (@LAST, @FIRST, @INITIAL, @FULL, @USER, @PHONE, @FAX, @EMAIL, @TITLE, @ADDRESS, @STATE, @ZIP, @CITY, @COUNTRY)", connection);
            // A null parameter value would not be sent at all, so each missing attribute is stored
            // as DBNull.
            insert.Parameters.AddWithValue("@LAST", (object)last ?? DBNull.Value);
            insert.Parameters.AddWithValue("@FIRST", (object)first ?? DBNull.Value);
            insert.Parameters.AddWithValue("@INITIAL", (object)DirectoryValue(user, "initials") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@FULL", full == "" ? login : full);
            insert.Parameters.AddWithValue("@USER", domainUsername);
            insert.Parameters.AddWithValue("@PHONE", (object)DirectoryValue(user, "telephoneNumber") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@FAX", (object)DirectoryValue(user, "facsimileTelephoneNumber") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@EMAIL", (object)DirectoryValue(user, "mail") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@TITLE", (object)DirectoryValue(user, "title") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@ADDRESS", (object)DirectoryValue(user, "streetAddress") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@STATE", (object)DirectoryValue(user, "st") ?? DBNull.Value);
            // Only a postal code that parses as an integer is stored: "12345" becomes 12345, while
            // a code with letters or spaces becomes NULL.
            insert.Parameters.AddWithValue("@ZIP", int.TryParse(DirectoryValue(user, "postalCode"), out zip) ? (object)zip : DBNull.Value);
            insert.Parameters.AddWithValue("@CITY", (object)DirectoryValue(user, "l") ?? DBNull.Value);
            insert.Parameters.AddWithValue("@COUNTRY", (object)DirectoryValue(user, "co") ?? DBNull.Value);
            insert.ExecuteNonQuery();
            return true;
        }

        private static string DirectoryValue(SearchResult result, string property)
        {
            ResultPropertyValueCollection values = result.Properties[property];
            // Only the first value of a multi-valued attribute is used; an absent attribute gives
            // null.
            return values.Count > 0 ? values[0].ToString() : null;
        }

        private void RB_Admin_Data_Categories_Click(object sender, EventArgs e)
        {
            ShowDocument(new Administration.formAdmin_Categories());
        }

        private void RB_Admin_Data_Priorities_Click(object sender, EventArgs e)
        {
            // formAdmin_List edits the list it is given by name; the same form serves these three
            // handlers.
            ShowDocument(new Administration.formAdmin_List("Priorities"));
        }

        private void RB_Admin_Data_Impacts_Click(object sender, EventArgs e)
        {
            ShowDocument(new Administration.formAdmin_List("Impacts"));
        }

        private void RB_Admin_Data_Sources_Click(object sender, EventArgs e)
        {
            ShowDocument(new Administration.formAdmin_List("Sources"));
        }

        private void RB_Admin_People_Users_Click(object sender, EventArgs e)
        {
            ShowDocument(new Administration.formAdmin_Users());
        }

        private void RB_Admin_People_Customers_Click(object sender, EventArgs e)
        {
            ShowDocument(new Administration.formAdmin_Customers());
        }

        #endregion

        #region Format Text tab (the active ticket's editor)

        private HtmlEditorControl ActiveEditor
        {
            // The active ticket's HTML editor, or null when no ticket is active.
            get { return ActiveTicket != null ? ActiveTicket.mEditor : null; }
        }

        private void FormatText(Action<HtmlEditorControl> action)
        {
            HtmlEditorControl editor = ActiveEditor;
            if (editor != null)
            {
                action(editor);
                // Focus goes back to the editor, so typing continues there after a ribbon click.
                editor.Focus();
            }
        }

        private void RB_FormatText_Clipboard_Paste_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.TextPaste());
        }

        private void RB_FormatText_Clipboard_PasteSmall_Click(object sender, EventArgs e)
        {
            // The small paste button does the same as the large one.
            FormatText(editor => editor.TextPaste());
        }

        private void RB_FormatText_Clipboard_PasteText_Click(object sender, EventArgs e)
        {
            // The clipboard's plain text, without its formatting.
            FormatText(editor => editor.TextPaste(true));
        }

        private void RB_FormatText_Clipboard_Cut_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.TextCut());
        }

        private void RB_FormatText_Clipboard_Copy_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.TextCopy());
        }

        private void RB_FormatText_Font_Bold_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatBold());
        }

        private void RB_FormatText_Font_Italic_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatItalic());
        }

        private void RB_FormatText_Font_Underline_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatUnderline());
        }

        private void RB_FormatText_Font_Strike_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatStrikeout());
        }

        private void RB_FormatText_Font_Clear_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatClear());
        }

        private void RB_FormatText_Font_Grow_Click(object sender, EventArgs e)
        {
            FormatText(delegate (HtmlEditorControl editor)
            {
                HtmlFontSize size = editor.GetFontAttributes().Size;
                // Each click moves one HtmlFontSize step, for example from Medium to Large; at
                // xxLarge nothing changes.
                if (size < HtmlFontSize.xxLarge)
                {
                    editor.FormatFontSize(size + 1);
                }
            });
        }

        private void RB_FormatText_Font_Shrink_Click(object sender, EventArgs e)
        {
            FormatText(delegate (HtmlEditorControl editor)
            {
                HtmlFontSize size = editor.GetFontAttributes().Size;
                // At xxSmall nothing changes; otherwise the text goes one step smaller.
                if (size > HtmlFontSize.xxSmall)
                {
                    editor.FormatFontSize(size - 1);
                }
            });
        }

        // The ticket's timer (HTML_Check_Incident) writes the editor's font into these boxes;
        // it waits while a list is open, and a value equal to the editor's is not applied again.

        private void RB_FormatText_Font_FontName_ExpandChange(object sender, EventArgs e)
        {
            PauseFontCheck(RB_FormatText_Font_FontName);
        }

        private void RB_FormatText_Font_FontSize_ExpandChange(object sender, EventArgs e)
        {
            PauseFontCheck(RB_FormatText_Font_FontSize);
        }

        private void PauseFontCheck(DevComponents.DotNetBar.ComboBoxItem combo)
        {
            if (ActiveTicket != null)
            {
                // ExpandChange fires on both opening and closing, so the timer stops while the
                // list is dropped down and starts again once it closes.
                ActiveTicket.HTML_Check_Incident.Enabled = !combo.ComboBoxEx.DroppedDown;
            }
        }

        private void RB_FormatText_Font_FontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            object item = RB_FormatText_Font_FontName.SelectedItem;
            HtmlEditorControl editor = ActiveEditor;
            if (item == null || editor == null)
            {
                return;
            }
            // The box may hold ComboItem objects or plain values; both give the font name as text.
            string name = item is ComboItem ? ((ComboItem)item).Text : item.ToString();
            if (name != editor.GetFontAttributes().Name)
            {
                FormatText(ed => ed.FormatFontName(name));
            }
        }

        private void RB_FormatText_Font_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The seven sizes of the box (10 to 48) are the HTML sizes 1 to 7.
            int index = RB_FormatText_Font_FontSize.SelectedIndex;
            HtmlEditorControl editor = ActiveEditor;
            if (index < 0 || editor == null)
            {
                return;
            }
            // For example, index 0 gives HtmlFontSize value 1, and index 6 gives value 7.
            HtmlFontSize size = (HtmlFontSize)(index + 1);
            if (size != editor.GetFontAttributes().Size)
            {
                FormatText(ed => ed.FormatFontSize(size));
            }
        }

        private void RB_FormatText_Font_ForeColor_SelectedColorChanged(object sender, EventArgs e)
        {
            Color color = RB_FormatText_Font_ForeColor.SelectedColor;
            HtmlEditorControl editor = ActiveEditor;
            // An empty colour means none was picked. Comparing ARGB values treats a named colour
            // and the same unnamed colour as equal, which Color's == does not.
            if (editor != null && !color.IsEmpty && color.ToArgb() != editor.GetFontColor().ToArgb())
            {
                FormatText(ed => ed.FormatFontColor(color));
            }
        }

        private void RB_FormatText_Font_ForeColor_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {
            // When the colour list is rebuilt, it marks the colour of the text at the cursor.
            HtmlEditorControl editor = ActiveEditor;
            if (editor != null)
            {
                RB_FormatText_Font_ForeColor.SelectedColor = editor.GetFontColor();
            }
        }

        private void RB_FormatText_PG_Bullets_Click(object sender, EventArgs e)
        {
            // FormatList(false) makes a bulleted list; FormatList(true), below, makes a numbered
            // one.
            FormatText(editor => editor.FormatList(false));
        }

        private void RB_FormatText_PG_Numbering_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatList(true));
        }

        private void RB_FormatText_PG_Outdent_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatOutdent());
        }

        private void RB_FormatText_PG_Indent_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatIndent());
        }

        private void RB_FormatText_PG_JustifyLeft_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatJustify(HorizontalAlignment.Left));
        }

        private void RB_FormatText_PG_JustifyCenter_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatJustify(HorizontalAlignment.Center));
        }

        private void RB_FormatText_PG_JustifyRight_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.FormatJustify(HorizontalAlignment.Right));
        }

        private void RB_FormatText_Insert_Line_Click(object sender, EventArgs e)
        {
            FormatText(editor => editor.InsertLine());
        }

        private void RB_FormatText_Insert_Hyperlink_Click(object sender, EventArgs e)
        {
            if (ActiveEditor == null)
            {
                return;
            }
            // The dialog's OK puts the link into the active ticket's editor itself.
            using (Dialogs.formHTML_InsertLink link = new Dialogs.formHTML_InsertLink())
            {
                // The link type starts as a web page.
                link.ComboBoxEx1.SelectedItem = link.CI_LinkType_WebPage;
                link.ShowDialog(this);
            }
        }

        private void RB_FormatText_Insert_Picture_Click(object sender, EventArgs e)
        {
            if (ActiveEditor == null)
            {
                return;
            }
            OFD_HTML_Picture.Filter = "Pictures (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            // Clearing the name stops the previous pick from being offered again; the picture is
            // inserted in the FileOk handler.
            OFD_HTML_Picture.FileName = "";
            OFD_HTML_Picture.ShowDialog(this);
        }

        /// <summary>
        /// Puts the chosen picture into the text. It is copied into the share's Images folder
        /// first (under a new name), so that every desk sees it; without a share it stays where it is.
        /// </summary>
        private void OFD_HTML_Picture_FileOk(object sender, CancelEventArgs e)
        {
            string picture = OFD_HTML_Picture.FileName;
            string images = ShareFolder("Images");
            if (images != null && Directory.Exists(images))
            {
                // The new name is 32 hexadecimal digits plus the original extension, so pictures
                // with the same name from different desks do not collide.
                string copy = Path.Combine(images, Guid.NewGuid().ToString("N") + Path.GetExtension(picture));
                File.Copy(picture, copy);
                picture = copy;
            }
            string source = new Uri(picture).AbsoluteUri;
            FormatText(editor => editor.InsertImage(source));
        }

        #endregion
    }
}
