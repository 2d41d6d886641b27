/*
 * Prints a seeded ticket. The ribbon's Print action must open a preview window as an MDI child.
 * The HTML that Printing.PrintTemplate builds for the same ticket must hold the ticket's fields,
 * with text HTML-encoded and no token left unfilled.
 */
using System;
using System.Linq;
using IgnitionDesk.Data;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class PrintTests
    {
        [Fact]
        public void Print_OpensThePreview_WithEveryTokenFilledAndEncoded()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Printed");
                // The incident holds '<', '>' and '&' so the encoding of all three can be seen in
                // the page.
                int ticket = Seed.Ticket(customer, "Toner <low> & streaks");
                Db.Exec("INSERT INTO Journals (TicketID, Title, ExternalNotes, CreatedBy, CreatedDate) VALUES (@T, 'Parts & labour', 'Ordered toner', @U, @D)",
                    "@T", ticket, "@U", Properties.Settings.Default.UserID, "@D", DateTime.Now);
                int group = Db.Insert("INSERT INTO Groups (GroupName) VALUES ('Printers Team')");
                Db.Exec("INSERT INTO Assignments (TicketID, UserID, GroupID, CreatedBy, CreatedDate) VALUES (@T, @U, @G, @U, @D)",
                    "@T", ticket, "@U", Properties.Settings.Default.UserID, "@G", group, "@D", DateTime.Now);
                formTicket form = new formTicket(ticket) { MdiParent = Program.frmMain };
                form.Show();
                form.Activate();

                Program.frmMain.RB_Actions_Print.RaiseClick();
                Dialogs.formPrint_Preview preview = Program.frmMain.MdiChildren.OfType<Dialogs.formPrint_Preview>().Single();
                preview.Close();
                form.Activate();

                string page = Printing.PrintTemplate(form.mTicket);
                Assert.Contains("<h1>Ticket #" + ticket + "</h1>", page);
                Assert.Contains("Toner &lt;low&gt; &amp; streaks", page);
                // 'Ann Printed' and 'Finance / Payroll' come from Seed.Customer's full name,
                // division and section. 'Test Admin (Printers Team)' joins the fixture's user with
                // the group of the assignment above.
                Assert.Contains("Ann Printed", page);
                Assert.Contains("Finance / Payroll", page);
                Assert.Contains("<b>Parts &amp; labour</b>", page);
                Assert.Contains("Test Admin (Printers Team)", page);
                Assert.Contains("<style type=\"text/css\">", page);
                // Braces followed by a space, such as those opening a style rule, are removed
                // first; any '{' still left counts as a token that was not filled.
                Assert.DoesNotContain("{", page.Replace("{ ", ""));

                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }
    }
}
