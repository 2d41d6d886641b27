/*
 * Tests for the ticket lists window. Each body runs on the program's UI thread through UI.Run. It
 * seeds customers, tickets and saved queries through Seed and Db, calls the window's handlers by
 * reflection, and checks the grid and the database. A saved query holds SQL with ###_..._###
 * placeholders, which GetData is expected to replace with the current user's id, the user's name
 * and the current time before the SQL runs. A handler that opens a modal dialog does not return
 * until that dialog closes, so each dialog's answer is queued with UI.Expect before the call. The
 * "Program" collection keeps these tests from running alongside others that use the same windows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class TicketListTests
    {
        [Fact]
        public void SavedQuery_PlaceholdersNameTheUserAndNow_DoubleClickOpensTheTicket()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Listed");
                int overdue = Seed.Ticket(customer, "overdue"), future = Seed.Ticket(customer, "future");
                int closed = Seed.Ticket(customer, "closed"), others = Seed.Ticket(customer, "someone else's");
                // The overdue, closed and someone else's tickets all get a target date three hours
                // ago. Only one condition of the query then separates each of them: IsOpen drops
                // the closed one and TrackerID drops the other person's. The future ticket keeps
                // the date Seed.Ticket gave it, and only the overdue ticket is expected to pass
                // every condition.
                Db.Exec("UPDATE Tickets SET TargetDate=@D WHERE TicketID IN (@A, @B, @C)", "@D", DateTime.Now.AddHours(-3), "@A", overdue, "@B", closed, "@C", others);
                Db.Exec("UPDATE Tickets SET IsOpen=0 WHERE TicketID=@T", "@T", closed);
                // Adding 1000 gives a tracker id that cannot equal the current user's id, so the
                // CURRENT_USERID condition excludes this ticket.
                Db.Exec("UPDATE Tickets SET TrackerID=@U WHERE TicketID=@T", "@U", Properties.Settings.Default.UserID + 1000, "@T", others);
                // The query uses all three placeholders. The subquery also matches TrackerID
                // against the user whose Username is the current name, so a placeholder left in
                // place or filled wrongly changes the result.
                int query = Db.Insert("INSERT INTO Queries (QueryTitle, QuerySearch) VALUES ('My overdue tickets', @Q)", "@Q",
                    "SELECT * FROM Tickets WHERE TrackerID=###_CURRENT_USERID_### AND IsOpen=1 AND TargetDate < '###_CURRENT_DATETIME_###'"
                    + " AND TrackerID IN (SELECT UserID FROM Users WHERE Username='###_CURRENT_USERNAME_###')");

                formTicketLists lists = Program.frmTicketLists;
                lists.GetData(query);
                DataGridView grid = lists.OutlookGrid1;
                object[] listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TicketID"].Value).ToArray();
                // Only the four ids seeded here are compared, because tickets left by other tests
                // can match the same query and also appear in the grid.
                Assert.Equal(new object[] { overdue }, listed.Where(id => new object[] { overdue, future, closed, others }.Contains(id)).ToArray());
                // The CustomerID column shows the customer's name rather than the number. The test
                // relies on row 0 being the overdue ticket, both here and for the double click
                // below.
                Assert.Equal("Ann Listed", grid.Rows[0].Cells["CustomerID"].Value);

                // The summary opens modally from the click below, so its answer is queued first.
                // The count in the label covers every grid row, including rows from other tests.
                UI.Expect("formTicketLists_Summary", summary =>
                {
                    Assert.Equal(grid.Rows.Count + " ticket(s) listed", UI.Get<Label>(summary, "lblTotal").Text);
                    summary.Close();
                });
                UI.Call(lists, "btnTicket_Summary_Click", lists, EventArgs.Empty);

                // The arguments are column 0, row 0, a left button with a click count of 2, at
                // point 1,1. The handler opens the ticket in that row as a child of the main
                // window, where FindTicketForm looks for it.
                UI.Call(lists, "OutlookGrid1_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                formTicket opened = Program.frmMain.FindTicketForm(overdue);
                Assert.NotNull(opened);
                // Setting Saving lets Close go through without the save prompt that the
                // missing-choices test shows. No answer is queued here for such a prompt.
                opened.mCloseReason = formTicket.CloseReason.Saving;
                opened.Close();
            });
        }
    
        [Fact]
        public void SavedQuery_DateAddAndDateDiffOnNow_ListTheTicketDueWithinTheWindow()
        {
            UI.Run(delegate
            {
                int customer = Seed.Customer("Windowed");
                int soon = Seed.Ticket(customer, "due tomorrow"), later = Seed.Ticket(customer, "due next week");
                // The ticket due tomorrow is 24 hours ahead: it is before now plus two days, and
                // more than 0 hours after now, so it is listed. The ticket due next week fails the
                // DATEADD bound.
                Db.Exec("UPDATE Tickets SET TargetDate=@D WHERE TicketID=@T", "@D", DateTime.Now.AddDays(1), "@T", soon);
                Db.Exec("UPDATE Tickets SET TargetDate=@D WHERE TicketID=@T", "@D", DateTime.Now.AddDays(7), "@T", later);
                // The placeholder sits inside quotes, so its replacement must be a date text that
                // SQL Server's DATEADD and DATEDIFF can read.
                int query = Db.Insert("INSERT INTO Queries (QueryTitle, QuerySearch) VALUES ('Due in two days', @Q)", "@Q",
                    "SELECT * FROM Tickets WHERE IsOpen = 1 AND TargetDate < DATEADD(day, 2, '###_CURRENT_DATETIME_###')"
                    + " AND DATEDIFF(hh, '###_CURRENT_DATETIME_###', TargetDate) > 0");

                Program.frmTicketLists.GetData(query);
                object[] listed = Program.frmTicketLists.OutlookGrid1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TicketID"].Value).ToArray();
                // Contains and DoesNotContain are used rather than an exact list, because other
                // tickets with near target dates may also be listed.
                Assert.Contains(soon, listed);
                Assert.DoesNotContain(later, listed);
            });
        }

        [Fact]
        public void QueryList_AddsToMyListsOnce_RemovesThem_DeletesForEveryone()
        {
            UI.Run(delegate
            {
                int query = Db.Insert("INSERT INTO Queries (QueryTitle, QuerySearch) VALUES ('All open tickets', 'SELECT * FROM Tickets WHERE IsOpen=1')");
                // A membership for user 999 lets the final check show that deleting the query
                // removes other users' memberships too, not only the current user's.
                Db.Exec("INSERT INTO QueryMemberships (QueryID, UserID) VALUES (@Q, 999)", "@Q", query);
                string mine = "QueryID=@Q AND UserID=@U";
                object[] args = { "@Q", query, "@U", Properties.Settings.Default.UserID };
                UI.Expect("formTicketLists_QueryList", dialog =>
                {
                    ListView queries = UI.Find<ListView>(dialog, "LV_Queries");
                    // Items.Find looks up the item by its key, which is the query id here. The
                    // item is picked again before each button, so no step relies on the selection
                    // surviving the step before it.
                    Action pick = delegate { queries.Items.Find(query.ToString(), false)[0].Selected = true; };
                    pick();
                    UI.Click(dialog, "Add to My Lists");
                    pick();
                    // The second add must not create a duplicate: the membership count for this
                    // user stays at 1.
                    UI.Click(dialog, "Add to My Lists");
                    Assert.Equal(1, Db.Count("QueryMemberships", mine, args));
                    // Adding to My Lists also puts the query's title into the ticket lists
                    // window's query combo.
                    Assert.Contains(Program.frmTicketLists.Combo_Queries.Items.Cast<DevComponents.Editors.ComboItem>(), item => item.Text == "All open tickets");

                    pick();
                    UI.Click(dialog, "Remove from My Lists");
                    Assert.Equal(0, Db.Count("QueryMemberships", mine, args));

                    pick();
                    // Delete asks for confirmation, so Yes is queued before the click that opens
                    // the message box.
                    UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                    UI.Click(dialog, "Delete Query");
                    dialog.Close();
                });
                // Every step above runs inside the answer while this handler's dialog is open. The
                // handler returns once dialog.Close has run.
                UI.Call(Program.frmTicketLists, "btnTickets_Queries_Click", Program.frmTicketLists, EventArgs.Empty);
                Assert.Equal(0, Db.Count("Queries", "QueryID=@Q", "@Q", query));
                Assert.Equal(0, Db.Count("QueryMemberships", "QueryID=@Q", "@Q", query));
            });
        }
    }
}
