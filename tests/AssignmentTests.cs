/*
 * Drives one ticket's assignments through the main window's ribbon and the Assignments methods,
 * checking each step in the Assignments table. A ticket form is opened and activated as an MDI
 * child before any ribbon click, and both members of a new group are then assigned. Acknowledging
 * must touch only the signed-in user's rows, resolving stores a time and a date that clearing
 * wipes, and the ribbon's delete removes the assignment the ticket shows and logs it.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using IgnitionDesk.Data;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class AssignmentTests
    {
        /// <summary>
        /// The column name is placed into the SQL text as given, so callers pass a plain column
        /// name; the assignment ID goes in as a parameter.
        /// </summary>
        private static object Column(int assignment, string column)
        {
            return Db.Scalar("SELECT " + column + " FROM Assignments WHERE AssignmentID=@A", "@A", assignment);
        }

        [Fact]
        public void Assignments_FromTheRibbon_AcknowledgeMineOnly_ResolveAndClear_Delete()
        {
            UI.Run(delegate
            {
                int me = Properties.Settings.Default.UserID;
                int colleague = Db.Insert("INSERT INTO Users (Username, DisplayName, Email, IsAdmin) VALUES ('bob', 'Bob Colleague', 'bob@example.org', 0)");
                int group = Db.Insert("INSERT INTO Groups (GroupName) VALUES ('Desktop Support')");
                Db.Exec("INSERT INTO GroupMemberships (GroupID, UserID) VALUES (@G, @U)", "@G", group, "@U", me);
                Db.Exec("INSERT INTO GroupMemberships (GroupID, UserID) VALUES (@G, @U)", "@G", group, "@U", colleague);
                int ticket = Seed.Ticket(Seed.Customer("Assigned"), "Laptop will not boot");
                formTicket form = new formTicket(ticket) { MdiParent = Program.frmMain };
                form.Show();
                // The ribbon clicks below act with this ticket form shown and active in the main
                // window.
                form.Activate();

                // Both members of the group are picked by a double click, then OK.
                UI.Expect("formAssignee_Select", dialog =>
                {
                    AdvTree groups = UI.Find<AdvTree>(dialog, "List_Groups");
                    // Double-clicking each member node under the group picks that member; the
                    // group has two members, the signed-in user and bob.
                    foreach (Node member in groups.FindNodeByName("Group_" + group).Nodes)
                        UI.Raise(groups, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(member, MouseButtons.Left, 2, 0, 0));
                    UI.Click(dialog, "OK");
                });
                Program.frmMain.RB_Ticket_Assignments_Assign.RaiseClick();
                // One assignment row is expected per picked member, both recorded as created by
                // the signed-in user.
                Assert.Equal(2, Db.Count("Assignments", "TicketID=@T AND GroupID=@G AND CreatedBy=@U", "@T", ticket, "@G", group, "@U", me));
                int mine = Convert.ToInt32(Db.Scalar("SELECT AssignmentID FROM Assignments WHERE TicketID=@T AND UserID=@U", "@T", ticket, "@U", me));
                int theirs = Convert.ToInt32(Db.Scalar("SELECT AssignmentID FROM Assignments WHERE TicketID=@T AND UserID=@U", "@T", ticket, "@U", colleague));

                Program.frmMain.RB_Ticket_Assignments_Acknowledge.RaiseClick();
                Assert.IsType<DateTime>(Column(mine, "AcknowledgeDate"));
                Assert.IsType<DBNull>(Column(theirs, "AcknowledgeDate"));
                // Someone else's assignment cannot be acknowledged for them.
                Assignments.AcknowledgeAssignment(theirs);
                Assert.IsType<DBNull>(Column(theirs, "AcknowledgeDate"));

                Assignments.ResolveAssignment(mine, 45, 0);
                // The 45 passed to ResolveAssignment is stored unchanged as ResolvedTime.
                Assert.Equal(45, Column(mine, "ResolvedTime"));
                Assert.IsType<DateTime>(Column(mine, "ResolvedDate"));
                // My resolved assignment, read first, does not keep a newer one from being acknowledged.
                Assignments.NewAssignment(ticket, me, group);
                // IDs rise with each insert, so MAX gives the assignment just added.
                int newer = Convert.ToInt32(Db.Scalar("SELECT MAX(AssignmentID) FROM Assignments WHERE TicketID=@T", "@T", ticket));
                Program.frmMain.RB_Ticket_Assignments_Acknowledge.RaiseClick();
                Assert.IsType<DateTime>(Column(newer, "AcknowledgeDate"));
                Assignments.DeleteAssignment(newer);
                Assignments.ClearResolution(mine);
                Assert.IsType<DBNull>(Column(mine, "ResolvedDate"));
                Assert.IsType<DBNull>(Column(mine, "ResolvedTime"));

                // The assignment on show on the ticket is the one the ribbon deletes.
                form.LoadAssignments();
                UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                Program.frmMain.RB_Ticket_Assignments_Delete.RaiseClick();
                // Three rows existed (mine, theirs and newer) and newer was already deleted, so
                // one delete through the ribbon leaves one.
                Assert.Equal(1, Db.Count("Assignments", "TicketID=@T", "@T", ticket));
                Assert.Equal(1, Db.Count("TicketLogs", "TicketID=@T AND Description='Deleted Assignment'", "@T", ticket));

                // The close reason is set to Saving before Close, and no message box is expected
                // for this close.
                form.mCloseReason = formTicket.CloseReason.Saving;
                form.Close();
            });
        }
    }
}
