/*
 * Tests that drive ticket windows as MDI children of the main window, through the paths a person
 * takes. These paths are choosing a category in the tree and items in the lists, closing with or
 * without saving, keyboard shortcuts raised on the main window, and handlers called by reflection.
 * Helpers create a selectable category and a priority and pick them, so that a new ticket can be
 * saved. Most tests set mCloseReason to Saving before Close so no save prompt appears. Tests that
 * rely on a prompt queue its answer with UI.Expect first. Results are read back from the database
 * through Db.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class TicketTests
    {
        /// <summary>A new ticket window for a customer, as File > New Ticket opens it.</summary>
        private static formTicket NewTicket(int customer)
        {
            // Passing null with a customer id opens an unsaved ticket, which has no mTicketID, for
            // that customer. Setting MdiParent before Show puts it among the main window's
            // children, where FindTicketForm and the shortcuts reach it.
            formTicket form = new formTicket(null, customer) { MdiParent = Program.frmMain };
            form.Show();
            return form;
        }

        private static int Category(string name, string template = null)
        {
            // Selectable is 1 so the category can be picked in the tree. A null template gives a
            // category without one.
            return Db.Insert("INSERT INTO Categories (CategoryName, Selectable, CategoryTemplate) VALUES (@N, 1, @T)", "@N", name, "@T", template);
        }

        /// <summary>Fills what a ticket needs: the person's choices in the tree and the lists.</summary>
        private static void Fill(formTicket form, int category, string incident)
        {
            // Each call inserts a new priority. Its TargetDate of 2 and TargetTime of 4 are read
            // as days and hours from now when the ticket is saved, as the first test checks.
            int priority = Db.Insert("INSERT INTO Priorities (PriorityName, TargetDate, TargetTime) VALUES ('Normal', 2, 4)");
            int impact = Seed.Lookup("Impact", "Department"), source = Seed.Lookup("Source", "E-mail");
            // The lists are loaded after the inserts so that they contain the rows just created.
            form.LoadPriorities();
            form.LoadImpacts();
            form.LoadSources();
            form.LoadCategories();
            // The category tree drops down under its box, and the person clicks the category.
            form.CategoryInput.ShowDropDown();
            // Raising the node click, rather than setting the selection, runs the form's own click
            // handling. That handling applies the category and, for a category with a template,
            // fills the incident.
            UI.Raise(form.Tree_Categories, "OnNodeMouseClick",
                new TreeNodeMouseClickEventArgs(form.Tree_Categories.FindNodeByName("CatNode_" + category), MouseButtons.Left, 1, 0, 0));
            // SelectItem picks each list entry by its id as text.
            form.SelectItem(form.CBE_Priority, priority.ToString());
            form.SelectItem(form.CBE_Impact, impact.ToString());
            form.SelectItem(form.CBE_Sources, source.ToString());
            // A null incident leaves whatever the category template put in the editor.
            if (incident != null)
                form.HtmlEditorControl_Incident.InnerHtml = incident;
        }

        [Fact]
        public void NewTicket_SavedOnClose_WithJournal_ReopensWithItsFields()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Ticket");
                int category = Category("Email");
                formTicket form = NewTicket(customer);
                Fill(form, category, "Printer jams");

                // Closing an unsaved new ticket asks whether to save, and Yes saves it before the
                // window closes.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                form.Close();

                // The customer was just created, so the largest ticket id for it is the ticket
                // this window saved.
                int id = Convert.ToInt32(Db.Scalar("SELECT MAX(TicketID) FROM Tickets WHERE CustomerID=@C", "@C", customer));
                Assert.Equal(category, (int)Db.Scalar("SELECT Category FROM Tickets WHERE TicketID=@T", "@T", id));
                Assert.Equal(true, Db.Scalar("SELECT IsOpen FROM Tickets WHERE TicketID=@T", "@T", id));
                // The priority puts the target day 2 days and the target time 4 hours from now.
                DateTime target = (DateTime)Db.Scalar("SELECT TargetDate FROM Tickets WHERE TicketID=@T", "@T", id);
                DateTime now = DateTime.Now;
                // The day comes from now plus two days, and the time of day from now plus four
                // hours. For example, day D at 10:00 gives day D+2 at 14:00, and day D at 22:00
                // gives day D+2 at 02:00. The five minutes allow for time passing since the save;
                // the upper bound uses now, read after saving.
                Assert.InRange(target, now.AddDays(2).Date + now.AddHours(4).AddMinutes(-5).TimeOfDay, now.AddDays(2).Date + now.AddHours(4).TimeOfDay);
                // A save writes one creation log entry and one recent-ticket entry for the new id.
                Assert.Equal(1, Db.Count("TicketLogs", "TicketID=@T AND Description='Created ticket'", "@T", id));
                Assert.Equal(1, Db.Count("RecentTickets", "TicketID=@T", "@T", id));

                // The constructor with only an id loads the saved ticket, and the window title
                // carries the number.
                formTicket again = new formTicket(id) { MdiParent = Program.frmMain };
                again.Show();
                Assert.Equal("Printer jams", again.HtmlEditorControl_Incident.InnerText);
                Assert.Equal("Email", again.CategoryInput.Text);
                Assert.Equal("Ticket #" + id, again.Text);

                // The journal dialog is a formDialog_New_Division, and its DivisionName becomes
                // the journal title. NewJournal returns once OK closes the dialog.
                UI.Expect("formJournal_New", dialog =>
                {
                    ((Dialogs.formDialog_New_Division)dialog).DivisionName = "Called back";
                    UI.Click(dialog, "OK");
                });
                again.NewJournal();
                Assert.Equal(1, Db.Count("Journals", "TicketID=@T AND Title='Called back'", "@T", id));
                // The log quotes the title in single quotes, which are doubled inside the SQL
                // literal.
                Assert.Equal(1, Db.Count("TicketLogs", "TicketID=@T AND Description='Created journal ''Called back'''", "@T", id));

                again.mCloseReason = formTicket.CloseReason.Saving;
                again.Close();
            });
        }

        [Fact]
        public void Ticket_MissingChoices_CannotBeSaved_ClosingCanBeCancelled()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Missing");
                formTicket form = NewTicket(customer);
                form.HtmlEditorControl_Incident.InnerHtml = "No category chosen";

                // Yes to saving, but a category is missing: the window stays open.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                // Both answers are queued before Close because the queue is answered in the order
                // dialogs open. Yes to saving comes first, then OK on the message about the
                // missing category. The close is cancelled, so the window stays.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "OK"));
                form.Close();
                Assert.False(form.IsDisposed);

                // Cancel on the save prompt also keeps the window open.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "Cancel"));
                form.Close();
                Assert.False(form.IsDisposed);

                // No closes without saving, so the form is disposed and no ticket row exists for
                // the customer.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "No"));
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Equal(0, Db.Count("Tickets", "CustomerID=@C", "@C", customer));
            });
        }

        [Fact]
        public void Ticket_EmptiedTargetDate_IsMarked_AndCtrlSRefusesToSave()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Undated");
                formTicket form = NewTicket(customer);
                Fill(form, Category("Phone"), "No date");
                // MinValue leaves the target date empty.
                form.Target_Date.Value = DateTime.MinValue;

                UI.Expect("MessageBoxForm", box => UI.Click(box, "OK"));
                // Ctrl+S is raised on the main window, which passes it to the ticket window. The
                // save is refused with the message answered by OK, and an error is set on the date
                // control. ErrorProvider1 is not public, so UI.Get reads it by reflection.
                UI.Raise(Program.frmMain, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                Assert.Equal("Enter a target date.", UI.Get<ErrorProvider>(form, "ErrorProvider1").GetError(form.Target_Date));
                Assert.Equal(0, Db.Count("Tickets", "CustomerID=@C", "@C", customer));

                // Once a date is set, the same shortcut saves without any dialog, so no answer is
                // queued.
                form.Target_Date.Value = DateTime.Today.AddDays(1);
                UI.Raise(Program.frmMain, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                Assert.Equal(1, Db.Count("Tickets", "CustomerID=@C", "@C", customer));
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }

        [Fact]
        public void Ticket_StatusAndCustomerChange_AreSaved()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Status"), other = Seed.Customer("Other");
                int id = Seed.Ticket(customer, "Screen flickers");
                formTicket form = new formTicket(id) { MdiParent = Program.frmMain };
                form.Show();

                // Clicking the status button of an open ticket switches it to closed, and the
                // button text shows the new state.
                UI.Raise(form.btnTicketStatus, "OnClick", EventArgs.Empty);
                Assert.Equal("Ticket is Closed", form.btnTicketStatus.Text);
                UI.Expect("formCustomer_Select", dialog =>
                {
                    ListView list = UI.Find<ListView>(dialog, "LV_Customers");
                    // Every item is set, so only the other customer is left selected when OK is
                    // clicked.
                    foreach (ListViewItem item in list.Items)
                        item.Selected = item.Name == other.ToString();
                    UI.Click(dialog, "OK");
                });
                UI.Call(form, "BarTicket_ChangeCustomer_Click", form, EventArgs.Empty);
                // One save writes both the closed status and the new customer.
                form.SaveTicket();

                Assert.Equal(false, Db.Scalar("SELECT IsOpen FROM Tickets WHERE TicketID=@T", "@T", id));
                Assert.Equal(other, (int)Db.Scalar("SELECT CustomerID FROM Tickets WHERE TicketID=@T", "@T", id));
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }

        [Fact]
        public void Category_Template_FillsTheCustomersDetailsIntoTheIncident()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Template");
                // The expected name, user name and division come from what Seed.Customer stores
                // for this customer. The second half of the test shows that a value with no domain
                // part is used whole.
                int category = Category("Password reset", "<p>Reset for {CUSTOMER:FULLNAME} ({CUSTOMER:USERNAME}) in {CUSTOMER:DIVISION}</p>");
                formTicket form = NewTicket(customer);
                // A null incident leaves the editor as the template filled it when the category
                // was clicked.
                Fill(form, category, null);

                Assert.Contains("Reset for Ann Template (template) in Finance", form.HtmlEditorControl_Incident.InnerText);
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();

                // A username with no domain before it is the user name as a whole.
                Db.Exec("UPDATE Customers SET DomainUsername='tplain' WHERE CustomerID=@C", "@C", customer);
                // A new window is opened because the template is applied when the category is
                // chosen.
                formTicket plain = NewTicket(customer);
                Fill(plain, category, null);
                Assert.Contains("Reset for Ann Template (tplain) in Finance", plain.HtmlEditorControl_Incident.InnerText);
                plain.mCloseReason = formTicket.CloseReason.Saving;
                plain.Close();
            });
        }
    
        [Fact]
        public void Journal_SentToTheCustomer_OpensAMessageInOutlook()
        {
            UI.Run(delegate
            {
                // Outlook 2007 is installed, as Office records it.
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"Outlook.Application\CurVer").SetValue("", "Outlook.Application.12");
                int ticket = Seed.Ticket(Seed.Customer("Mailed"), "Cannot print");
                // The notes are HTML. The message body is expected in plain text, so &amp; must
                // arrive as a single "&".
                Db.Exec("INSERT INTO Journals (TicketID, Title, ExternalNotes, CreatedBy, CreatedDate) VALUES (@T, 'Driver updated', '<p>Please try again &amp; tell us</p>', 1, @D)",
                    "@T", ticket, "@D", DateTime.Now);
                formTicket form = new formTicket(ticket) { MdiParent = Program.frmMain };
                form.Show();

                UI.Call(form, "JournalActions_Send_Customer_Click", form, EventArgs.Empty);
                // Single requires exactly one open window titled Message. Its first control holds
                // the header lines, with a tab after "To:" and "Subject:", and the body.
                Form message = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Message");
                string text = message.Controls[0].Text;
                message.Close();
                Assert.Contains("To:\tann@example.org", text);
                // The subject is "Ticket #", the ticket number, " - " and the journal title.
                Assert.Contains("Subject:\tTicket #" + ticket + " - Driver updated", text);
                Assert.Contains("Please try again & tell us", text);
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }
    
        [Fact]
        public void TicketsAndJournalsNumberedAbove32767_OpenFromTheLists_AndTheJournalsPage()
        {
            UI.Run(delegate
            {
                // The numbers are above 32767, the largest 16-bit signed value, so every route
                // that opens the ticket must carry the ids as full-size integers.
                int ticket = Seed.Ticket(Seed.Customer("Numbered"), "Monitor flickers", 40000);
                foreach (int journal in new[] { 40001, 40002 })
                    Db.Exec("INSERT INTO Journals (JournalID, TicketID, Title, ExternalNotes, CreatedBy, CreatedDate) VALUES (@J, @T, 'Visit', '<p>Seen</p>', 1, @D)",
                        "@J", journal, "@T", ticket, "@D", DateTime.Now);
                // The finally block removes the rows with fixed numbers, so a later run can insert
                // 40000 to 40002 again even if a check fails.
                try
                {
                    // From the recent tickets; its journals page forward, each saved on the way.
                    Program.frmMain.AddRecentTicket(ticket);
                    UI.Call(Program.frmMain, "LoadRecentTickets");
                    // The gallery is rebuilt from the stored recent tickets, and the item whose
                    // Tag is this id is clicked.
                    Program.frmMain.RecentTicket_Click(Program.frmMain.galleryContainer2.SubItems
                        .OfType<TorriDor.UI.RecentItem>().Single(i => (int)i.Tag == ticket), EventArgs.Empty);
                    formTicket form = Program.frmMain.FindTicketForm(ticket);
                    UI.Call(form, "IC_Journal_Navigate_Next_Click", form, EventArgs.Empty);
                    // The window starts on the first journal, and Next moves it to the second of
                    // two.
                    Assert.Equal("Journal 2 of 2", form.btnJournal_List.Text);
                    form.mCloseReason = formTicket.CloseReason.Saving;
                    form.Close();

                    // From a link in another program; a link without a number is passed over.
                    Program.frmMain.InstanceActivate(new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs(
                        new System.Collections.ObjectModel.ReadOnlyCollection<string>(new[] { "ignitiondesk:Ticket" }), false));
                    Program.frmMain.InstanceActivate(new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs(
                        new System.Collections.ObjectModel.ReadOnlyCollection<string>(new[] { "ignitiondesk:Ticket?" + ticket }), false));
                    form = Program.frmMain.FindTicketForm(ticket);
                    form.mCloseReason = formTicket.CloseReason.Saving;
                    form.Close();

                    // From a double click in the ticket lists.
                    int query = Db.Insert("INSERT INTO Queries (QueryTitle, QuerySearch) VALUES ('Numbered', @Q)", "@Q", "SELECT * FROM Tickets WHERE TicketID=" + ticket);
                    Program.frmTicketLists.GetData(query);
                    UI.Call(Program.frmTicketLists, "OutlookGrid1_CellMouseDoubleClick", Program.frmTicketLists.OutlookGrid1,
                        new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                    form = Program.frmMain.FindTicketForm(ticket);
                    form.mCloseReason = formTicket.CloseReason.Saving;
                    form.Close();
                }
                finally
                {
                    // Journals and recent entries are deleted before their ticket, and the query
                    // is found by its title.
                    Db.Exec("DELETE FROM Journals WHERE TicketID=@T; DELETE FROM RecentTickets WHERE TicketID=@T; DELETE FROM Tickets WHERE TicketID=@T; DELETE FROM Queries WHERE QueryTitle='Numbered'", "@T", ticket);
                }
            });
        }

        [Fact]
        public void FormatText_RibbonCommands_FormatTheSelectedIncidentText()
        {
            UI.Run(delegate
            {
                int ticket = Seed.Ticket(Seed.Customer("Formatted"), "Restart the spooler");
                formTicket form = new formTicket(ticket) { MdiParent = Program.frmMain };
                form.Show();
                // Activate makes this window the active child, and the ribbon commands on the main
                // window act on it.
                form.Activate();
                Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl editor = form.HtmlEditorControl_Incident;

                // The commands apply to the selected text, so all of the incident is selected
                // first.
                editor.TextSelectAll();
                Program.frmMain.RB_FormatText_Font_Bold.RaiseClick();
                Assert.True(editor.IsFontBold());
                Program.frmMain.RB_FormatText_PG_Numbering.RaiseClick();
                Assert.Contains("<ol>", editor.InnerHtml.ToLower());
                // Numbering wraps the text in a list but must leave the words unchanged.
                Assert.Equal("Restart the spooler", editor.InnerText.Trim());

                // A saved ticket keeps the formatting.
                form.SaveTicket();
                // The HTML is lowercased before searching because tags may be stored in either
                // case. Bold is accepted as either <b> or <strong>.
                string saved = ((string)Db.Scalar("SELECT TicketIncident FROM Tickets WHERE TicketID=@T", "@T", ticket)).ToLower();
                Assert.Contains("<ol>", saved);
                Assert.True(saved.Contains("<b>") || saved.Contains("<strong>"));
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }

        /// <summary>Starts a ticket as the person does: the customer choice opens, the customer is
        /// chosen, and a new ticket for them opens (and is closed again).</summary>
        private static void StartsANewTicket(string last, Action start)
        {
            // The customer is created and the answer for the customer dialog is queued before
            // start opens that dialog.
            int customer = Seed.Customer(last);
            UI.Expect("formCustomer_Select", dialog =>
            {
                foreach (ListViewItem item in UI.Find<ListView>(dialog, "LV_Customers").Items)
                    item.Selected = item.Name == customer.ToString();
                UI.Click(dialog, "OK");
            });
            start();
            // A new ticket has no mTicketID. Single fails if any other unsaved ticket window is
            // still open, so every test closes its own windows.
            formTicket started = Program.frmMain.MdiChildren.OfType<formTicket>().Single(t => !t.mTicketID.HasValue);
            Assert.Equal("Untitled Ticket - Ann " + last, started.Text);
            started.mCloseReason = formTicket.CloseReason.Saving;
            started.Close();
        }

        [Fact]
        public void Welcome_BlankTicket_OpensANewTicketForTheChosenCustomer()
        {
            // Starts the new ticket from the welcome window's blank ticket handler.
            UI.Run(() => StartsANewTicket("Welcomed", () => UI.Call(Program.frmWelcome, "blankTicket_Click", Program.frmWelcome, EventArgs.Empty)));
        }

        [Fact]
        public void CtrlN_InTheMainWindow_OpensANewTicketForTheChosenCustomer()
        {
            // Starts the new ticket from Ctrl+N raised on the main window.
            UI.Run(() => StartsANewTicket("Shortcut", () => UI.Raise(Program.frmMain, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N))));
        }
    }
}
