/*
 * Drives the customer form end to end against the shared database. It creates a customer by
 * filling the form's fields and clicking Save, then checks the stored row. It then deletes that
 * customer through the same form and checks that the deletion also reaches the customer's ticket
 * and that ticket's rows. A second customer's ticket gets the same kinds of rows and must keep
 * them, so a delete that emptied whole tables would fail.
 */
using System;
using System.Windows.Forms;
using IgnitionDesk.Administration;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class CustomerTests
    {
        [Fact]
        public void Customer_MadeInItsForm_ThenDeletedWithItsTicketsAndTheirRows()
        {
            UI.Run(delegate
            {
                // The division, section and building exist before the form opens so its lists can
                // offer them. The section insert needs the new division's ID; its own ID is not
                // needed, hence Exec rather than Insert.
                int division = Db.Insert("INSERT INTO Divisions (DivisionName) VALUES ('Sales')");
                Db.Exec("INSERT INTO Sections (SectionName, DivisionID) VALUES ('Field', @D)", "@D", division);
                Db.Exec("INSERT INTO Buildings (BuildingName) VALUES ('South')");

                formCustomer form = new formCustomer(null);
                UI.Expect("formCustomer", dialog =>
                {
                    UI.Get<TextBox>(dialog, "txtFirstName").Text = "Carl";
                    UI.Get<TextBox>(dialog, "txtLastName").Text = "Brandt";
                    UI.Get<TextBox>(dialog, "txtDomainUsername").Text = "CORP\\cbrandt";
                    UI.Get<TextBox>(dialog, "txtZIPCode").Text = "12345";
                    // Picks the last entry of each list. The DivisionID check below expects that
                    // entry to be the Sales division inserted above.
                    foreach (string box in new[] { "cmbDivision", "cmbSection", "cmbBuilding" })
                    {
                        ComboBox combo = UI.Get<ComboBox>(dialog, box);
                        combo.SelectedIndex = combo.Items.Count - 1;
                    }
                    UI.Click(dialog, "Save");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog(Program.frmMain));
                // CustomerID is a nullable int, so .Value throws if the form has not set it by the
                // time it closes with OK.
                int customer = form.CustomerID.Value;
                Assert.Equal("Carl Brandt", Db.Scalar("SELECT FullName FROM Customers WHERE CustomerID=@C", "@C", customer));
                Assert.Equal(12345, Db.Scalar("SELECT ZIPCode FROM Customers WHERE CustomerID=@C", "@C", customer));
                Assert.Equal(division, Db.Scalar("SELECT DivisionID FROM Customers WHERE CustomerID=@C", "@C", customer));

                int ticket = Seed.Ticket(customer, "Phone is dead"), other = Seed.Ticket(Seed.Customer("Kept"), "Kept ticket");
                // Both tickets get the same set of rows. The checks at the end therefore expect
                // none left for ticket and exactly one in each table for other.
                foreach (int t in new[] { ticket, other })
                {
                    Db.Exec("INSERT INTO Journals (TicketID, Title, CreatedBy, CreatedDate) VALUES (@T, 'Note', 1, @D)", "@T", t, "@D", DateTime.Now);
                    Db.Exec("INSERT INTO Assignments (TicketID, UserID, GroupID, CreatedBy, CreatedDate) VALUES (@T, 1, 1, 1, @D)", "@T", t, "@D", DateTime.Now);
                    Data.Audit.RecordAction(t, 1, "Created ticket");
                    Program.frmMain.AddRecentTicket(t);
                }

                UI.Expect("formCustomer", dialog =>
                {
                    // The delete asks for confirmation, which is answered with Yes.
                    UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                    UI.Click(dialog, "Delete");
                });
                new formCustomer(customer).ShowDialog(Program.frmMain);

                Assert.Equal(0, Db.Count("Customers", "CustomerID=@C", "@C", customer));
                Assert.Equal(0, Db.Count("Tickets", "TicketID=@T", "@T", ticket));
                foreach (string table in new[] { "Journals", "Assignments", "TicketLogs", "RecentTickets" })
                {
                    Assert.Equal(0, Db.Count(table, "TicketID=@T", "@T", ticket));
                    Assert.Equal(1, Db.Count(table, "TicketID=@T", "@T", other));
                }
            });
        }
    }
}
