/*
 * Checks the recent-tickets gallery. It covers the order of entries after repeated additions,
 * pinning, and that each ticket keeps a single row per user. It also checks that recording a
 * ticket keeps working on a connection pool of two.
 */
using System.Linq;
using DevComponents.DotNetBar;
using TorriDor.UI;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class RecentTicketTests
    {
        /// <summary>
        /// Reloads the gallery through formMain's LoadRecentTickets, then returns its RecentItem
        /// entries in display order.
        /// </summary>
        private static RecentItem[] Gallery()
        {
            UI.Call(Program.frmMain, "LoadRecentTickets");
            return Program.frmMain.galleryContainer2.SubItems.OfType<RecentItem>().ToArray();
        }

        [Fact]
        public void RecentTickets_NewestFirst_ReopenMovesUp_PinnedStayOnTop()
        {
            UI.Run(delegate
            {
            // Emptied first so rows left by other tests in the collection do not enter the order
            // or the count.
            Db.Exec("DELETE FROM RecentTickets");
            int customer = Seed.Customer("Recent");
            int first = Seed.Ticket(customer, "first"), second = Seed.Ticket(customer, "second"), third = Seed.Ticket(customer, "third");
            Program.frmMain.AddRecentTicket(first);
            Program.frmMain.AddRecentTicket(second);
            Program.frmMain.AddRecentTicket(third);
            Program.frmMain.AddRecentTicket(first);

            RecentItem[] items = Gallery();
            // Re-adding first moves it to the top without a second entry, giving first, third,
            // second.
            Assert.Equal(new object[] { first, third, second }, items.Select(i => i.Tag).ToArray());
            Assert.Equal("Ticket #" + first + " - Ann Recent", items[0].ItemText);

            // Pinning the oldest keeps it on top, and opening it again does not unpin it.
            items[2].ButtonPin_Click(new ButtonX(), System.EventArgs.Empty);
            // The pinned entry, items[2], is second; after second and third are added again, the
            // order is second, third, first.
            Program.frmMain.AddRecentTicket(second);
            Program.frmMain.AddRecentTicket(third);
            items = Gallery();
            Assert.Equal(new object[] { second, third, first }, items.Select(i => i.Tag).ToArray());
            Assert.True(items[0].IsPinned);
            Assert.Equal(3, Db.Count("RecentTickets", "UserID=@U", "@U", Properties.Settings.Default.UserID));

            // Recording a ticket gives its connections back: a pool of two is enough, time after time.
            string database = Variables.IgnitionDeskDB;
            // The fixture's string ends with ';', so the options append cleanly. With a pool of
            // two and a two-second connect timeout, three calls in a row would fail if any call
            // kept its connection.
            Variables.IgnitionDeskDB = database + "Max Pool Size=2;Connect Timeout=2;";
            try
            {
                for (int i = 0; i < 3; i++)
                    Program.frmMain.AddRecentTicket(third);
            }
            finally
            {
                Variables.IgnitionDeskDB = database;
            }
            });
        }
    }
}
