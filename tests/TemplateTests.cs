/*
 * Exports an open ticket as a template file into the share. It then starts a new ticket from that
 * file for a different customer. The new, unsaved ticket must carry the original's incident,
 * category, priority and source. The save dialog and the customer picker are answered by handlers
 * given before the actions that open them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class TemplateTests
    {
        private readonly ProgramFixture m_Program;

        public TemplateTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void ExportedTicket_StartsANewTicketWithItsChoices_ForTheChosenCustomer()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Exported"), chosen = Seed.Customer("Chosen");
                int ticket = Seed.Ticket(customer, "Monitor flickers");
                formTicket form = new formTicket(ticket) { MdiParent = Program.frmMain };
                form.Show();
                form.Activate();
                string file = Path.Combine(m_Program.Share, "TicketTemplates", "Monitor.xml");

                // The person names the file in the save dialog.
                UI.Expect("DialogForm", dialog =>
                {
                    // The file-name box is taken as the first ComboBox whose style is DropDown,
                    // and the full path is typed into it.
                    ComboBox name = UI.All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    name.Text = file;
                    UI.Click(dialog, "Save");
                });
                UI.Call(Program.frmMain, "menu_Export_TicketTemplate_Click", Program.frmMain, EventArgs.Empty);
                Assert.Contains("<IncidentDescription>Monitor flickers</IncidentDescription>", File.ReadAllText(file));
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();

                UI.Expect("formCustomer_Select", dialog =>
                {
                    // Each customer row is matched by its Name, the customer ID as text, so only
                    // the chosen customer stays selected.
                    foreach (ListViewItem item in UI.Find<ListView>(dialog, "LV_Customers").Items)
                        item.Selected = item.Name == chosen.ToString();
                    UI.Click(dialog, "OK");
                });
                Templates.TicketTemplate.Start(file);
                // The new ticket is the only MDI ticket form with no ticket ID, because the
                // exported one was closed above.
                formTicket started = Program.frmMain.MdiChildren.OfType<formTicket>().Single(t => !t.mTicketID.HasValue);
                Assert.Equal(chosen, started.mCustomer.ID);
                Assert.Equal("Monitor flickers", started.HtmlEditorControl_Incident.InnerText);
                Assert.Equal("Printers", started.CategoryInput.Text);
                // Priority and source are compared by the IDs stored on the original ticket, held
                // in each ComboItem's Tag.
                Assert.Equal(Db.Scalar("SELECT Priority FROM Tickets WHERE TicketID=@T", "@T", ticket), ((ComboItem)started.CBE_Priority.SelectedItem).Tag);
                Assert.Equal(Db.Scalar("SELECT Source FROM Tickets WHERE TicketID=@T", "@T", ticket), ((ComboItem)started.CBE_Sources.SelectedItem).Tag);
                started.mCloseReason = formTicket.CloseReason.Saving;
                started.Close();
            });
        }
    }
}
