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
                Db.Exec("UPDATE Tickets SET TargetDate=@D WHERE TicketID IN (@A, @B, @C)", "@D", DateTime.Now.AddHours(-3), "@A", overdue, "@B", closed, "@C", others);
                Db.Exec("UPDATE Tickets SET IsOpen=0 WHERE TicketID=@T", "@T", closed);
                Db.Exec("UPDATE Tickets SET TrackerID=@U WHERE TicketID=@T", "@U", Properties.Settings.Default.UserID + 1000, "@T", others);
                int query = Db.Insert("INSERT INTO Queries (QueryTitle, QuerySearch) VALUES ('My overdue tickets', @Q)", "@Q",
                    "SELECT * FROM Tickets WHERE TrackerID=###_CURRENT_USERID_### AND IsOpen=1 AND TargetDate < '###_CURRENT_DATETIME_###'"
                    + " AND TrackerID IN (SELECT UserID FROM Users WHERE Username='###_CURRENT_USERNAME_###')");

                formTicketLists lists = Program.frmTicketLists;
                lists.GetData(query);
                DataGridView grid = lists.OutlookGrid1;
                object[] listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TicketID"].Value).ToArray();
                Assert.Equal(new object[] { overdue }, listed.Where(id => new object[] { overdue, future, closed, others }.Contains(id)).ToArray());
                Assert.Equal("Ann Listed", grid.Rows[0].Cells["CustomerID"].Value);

                UI.Call(lists, "OutlookGrid1_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                formTicket opened = Program.frmMain.FindTicketForm(overdue);
                Assert.NotNull(opened);
                opened.mCloseReason = formTicket.CloseReason.Saving;
                opened.Close();
            });
        }
    }
}
