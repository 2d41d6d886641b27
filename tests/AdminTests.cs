/*
 * Tests the administration screens end to end. Each test opens a form from the main window's
 * ribbon, menu or status bar, or by constructing it, then drives its controls and checks the
 * database, registry or share folder for what was stored. Dialogs are answered by handlers
 * registered with UI.Expect before the action that shows them, so the Expect call must come first.
 * All tests in the Program collection share one running program and database through
 * ProgramFixture, which is why several tests put back the settings and names they change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IgnitionDesk.Administration;
using IgnitionDesk.Dialogs;
using Microsoft.Win32;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class AdminTests
    {
        private readonly ProgramFixture m_Program;

        public AdminTests(ProgramFixture program)
        {
            m_Program = program;
        }

        /// <summary>
        /// Queues an answer for the next formDialog_New_Division that opens, typing the name and
        /// pressing OK. The tests call it just before Add..., Rename... and New Group, which ask
        /// for a name through that dialog.
        /// </summary>
        private static void Name(string name)
        {
            UI.Expect("formDialog_New_Division", dialog =>
            {
                ((formDialog_New_Division)dialog).DivisionName = name;
                UI.Click(dialog, "OK");
            });
        }

        [Fact]
        public void ImpactsList_AddRenameDelete()
        {
            UI.Run(delegate
            {
                Program.frmMain.RB_Admin_Data_Impacts.RaiseClick();
                formAdmin_List list = Program.frmMain.MdiChildren.OfType<formAdmin_List>().Single();
                ListView items = UI.Get<ListView>(list, "LV_Items");

                Name("Two users");
                UI.Click(list, "Add...");
                // The new row's ID is read back by its name and then used as the list item key, so
                // the rename and delete below act on that one item.
                int added = Convert.ToInt32(Db.Scalar("SELECT ImpactID FROM Impacts WHERE ImpactName='Two users'"));

                items.Items.Find(added.ToString(), false)[0].Selected = true;
                Name("A few users");
                UI.Click(list, "Rename...");
                Assert.Equal("A few users", Db.Scalar("SELECT ImpactName FROM Impacts WHERE ImpactID=@I", "@I", added));

                items.Items.Find(added.ToString(), false)[0].Selected = true;
                // Delete asks for confirmation first, so the Yes answer is queued before the
                // click.
                UI.Expect("MessageBoxForm", box => UI.Click(box, "Yes"));
                UI.Click(list, "Delete");
                // Counting zero rows by ID shows the row is gone, not merely renamed or hidden.
                Assert.Equal(0, Db.Count("Impacts", "ImpactID=@I", "@I", added));
                list.Close();
            });
        }

        [Fact]
        public void Categories_RenamedAndUncheckedInTheTree_AreStored()
        {
            // The category is inserted straight into the table, so the tree finds its node under
            // the name "CatNode_" followed by that ID.
            int category = Db.Insert("INSERT INTO Categories (CategoryName, Selectable) VALUES ('Scanners', 1)");
            UI.Run(delegate
            {
                // The categories form is answered through Expect and registered before the ribbon
                // click at the end, so the edits run while the form is open.
                UI.Expect("formAdmin_Categories", dialog =>
                {
                    formAdmin_Categories admin = (formAdmin_Categories)dialog;
                    DevComponents.AdvTree.Node node = admin.AdvTree1.FindNodeByName("CatNode_" + category);
                    // Raising the after-label-edit event with a new label stands in for the user
                    // typing over the node text.
                    UI.Raise(admin.AdvTree1, "OnAfterLabelEdit", new NodeLabelEditEventArgs(node, "Document scanners"));
                    node.Checked = false;
                    admin.Close();
                });
                Program.frmMain.RB_Admin_Data_Categories.RaiseClick();
            });
            Assert.Equal("Document scanners", Db.Scalar("SELECT CategoryName FROM Categories WHERE CategoryID=@C", "@C", category));
            // Unchecking the node is what should clear Selectable; the test reads it back after
            // the form closes.
            Assert.Equal(false, Db.Scalar("SELECT Selectable FROM Categories WHERE CategoryID=@C", "@C", category));
        }

        [Fact]
        public void Options_SaveTheConnection_AndFillAnEmptyShare()
        {
            string share = Path.Combine(m_Program.Folder, "newshare");
            Directory.CreateDirectory(share);
            string connection = Utils.Unprotect((string)Registry.LocalMachine.OpenSubKey(@"Software\TorriDor\IgnitionDesk").GetValue("IgnitionDeskDB"));
            // Takes the first ';' part of the stored connection and drops "Server=", so
            // "Server=DB01;Database=X" gives "DB01".
            string server = connection.Split(';')[0].Substring("Server=".Length);
            // The inventory database is reached with the person's Windows login.
            Db.Exec("UPDATE Configurations SET ConfigValue='inventory' WHERE ConfigName='LANDesk_Server'");
            // The inventory connection uses Windows login; the check further down confirms that
            // saving the options keeps it rather than copying the SQL login into it.
            Db.Exec("UPDATE Configurations SET ConfigValue='Server=inventory;Database=LANDesk;Trusted_Connection=yes;' WHERE ConfigName='LANDesk_Connection'");
            try
            {
                UI.Run(delegate
                {
                    UI.Expect("formOptions", dialog =>
                    {
                        formOptions options = (formOptions)dialog;
                        // The same server is entered with SQL login test/test, so the rebuilt
                        // connection should equal the one read above.
                        options.txt_Database_Server.Text = server;
                        options.CheckBox_Database_SQL.Checked = true;
                        options.txt_Database_Username.Text = "test";
                        options.txt_Database_Password.Text = "test";
                        options.txtAdmin_IgniteShare.TextBox.Text = share;
                        UI.Click(dialog, "OK");
                    });
                    Program.frmMain.menu_Options.RaiseClick();
                });
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\TorriDor\IgnitionDesk");
                Assert.Equal(connection, Utils.Unprotect((string)key.GetValue("IgnitionDeskDB")));
                // Other users of the machine cannot read the password.
                Assert.DoesNotContain("Pwd=test", (string)key.GetValue("IgnitionDeskDB"));
                Assert.NotEqual("test", key.GetValue("DB_Pass"));
                Assert.Contains("Trusted_Connection=yes", (string)Db.Scalar("SELECT ConfigValue FROM Configurations WHERE ConfigName='LANDesk_Connection'"));
                Assert.Equal(server, key.GetValue("DB_Server"));
                Assert.Equal("SQL", key.GetValue("DB_AuthType"));
                Assert.Equal(connection, Variables.IgnitionDeskDB);
                // The share path is stored with a trailing backslash added to the folder typed in.
                Assert.Equal(share + "\\", Db.Scalar("SELECT ConfigValue FROM Configurations WHERE ConfigName='SharePath'"));
                // The share was created empty, so these folders and the two files checked after
                // them must have been made by saving the options.
                foreach (string folder in new[] { "TicketTemplates", "Images", "Attachments", "HTMLTemplates" })
                    Assert.True(Directory.Exists(Path.Combine(share, folder)), folder);
                Assert.True(File.Exists(Path.Combine(share, "HTMLTemplates", "Ticket.html")));
                Assert.True(File.Exists(Path.Combine(share, "Images", "Logo.png")));
            }
            finally
            {
                // Restores the fixture's share and clears the LANDesk settings whatever the
                // outcome, since later tests in the collection use the same database.
                Db.Exec("UPDATE Configurations SET ConfigValue=@V WHERE ConfigName='SharePath'", "@V", m_Program.Share);
                Db.Exec("UPDATE Configurations SET ConfigValue=NULL WHERE ConfigName LIKE 'LANDesk%'");
            }
        }
    
        [Fact]
        public void Users_TheSignedInUserJoinsANewGroup_ANewUserIsSaved()
        {
            UI.Run(delegate
            {
                UI.Expect("formUser", dialog =>
                {
                    // The group lists sit on this tab, so it is selected before the group controls
                    // are used.
                    UI.Get<DevComponents.DotNetBar.TabControl>(dialog, "TabControl1").SelectedTab = UI.Get<DevComponents.DotNetBar.TabItem>(dialog, "TabItem1");
                    Name("Network Team");
                    UI.Click(dialog, "New Group");
                    DevComponents.AdvTree.AdvTree available = UI.Get<DevComponents.AdvTree.AdvTree>(dialog, "List_AvailableGroups");
                    DevComponents.AdvTree.Node group = available.Nodes.Single(n => n.Text == "Network Team");
                    available.SelectedNode = group;
                    UI.Call(dialog, "List_AvailableGroups_NodeDoubleClick", available, new DevComponents.AdvTree.TreeNodeMouseEventArgs(group, MouseButtons.Left, 2, 0, 0, 0));
                    // A second double-click on the group already chosen; the membership count
                    // checked later is one, so choosing it twice must not store it twice.
                    UI.Call(dialog, "List_AvailableGroups_NodeDoubleClick", available, new DevComponents.AdvTree.TreeNodeMouseEventArgs(group, MouseButtons.Left, 2, 0, 0, 0));
                    // Remove reloads the memberships: nothing is selected any more, so Remove is off.
                    DevComponents.AdvTree.AdvTree selected = UI.Get<DevComponents.AdvTree.AdvTree>(dialog, "List_SelectedGroups");
                    Button remove = UI.Get<Button>(dialog, "btnRemove");
                    selected.SelectedNode = selected.Nodes.Single(n => n.Text == "Network Team");
                    remove.PerformClick();
                    Assert.DoesNotContain(selected.Nodes, n => n.Text == "Network Team");
                    // After Remove the memberships are reloaded, so the button stays off until a
                    // node is selected again, as the next assert shows.
                    Assert.False(remove.Enabled);
                    UI.Call(dialog, "List_AvailableGroups_NodeDoubleClick", available, new DevComponents.AdvTree.TreeNodeMouseEventArgs(group, MouseButtons.Left, 2, 0, 0, 0));
                    selected.SelectedNode = selected.Nodes.Single(n => n.Text == "Network Team");
                    Assert.True(remove.Enabled);
                    UI.Get<TextBox>(dialog, "txtUser_DisplayName").Text = "Test Admin (IT)";
                    UI.Get<DevComponents.DotNetBar.ButtonItem>(dialog, "btnSave").RaiseClick();
                });
                // Clicking the status bar name opens formUser for the signed-in user, which the
                // handler above answers.
                Program.frmMain.barStatus_User_DisplayName.RaiseClick();
                int group = Convert.ToInt32(Db.Scalar("SELECT GroupID FROM Groups WHERE GroupName='Network Team'"));
                Assert.Equal(1, Db.Count("GroupMemberships", "GroupID=@G AND UserID=@U", "@G", group, "@U", Properties.Settings.Default.UserID));
                // The status bar shows the new display name once the user is saved.
                Assert.Equal("Test Admin (IT)", Program.frmMain.barStatus_User_DisplayName.Text);

                UI.Expect("formUser", dialog =>
                {
                    UI.Get<TextBox>(dialog, "txtUser_ADUsername").Text = "CORP\\newbie";
                    UI.Get<TextBox>(dialog, "txtUser_DisplayName").Text = "New Bie";
                    // Without an e-mail address the user is not saved.
                    UI.Expect("MessageBoxForm", box => UI.Click(box, "OK"));
                    UI.Get<DevComponents.DotNetBar.ButtonItem>(dialog, "btnSave").RaiseClick();
                    // The first save fails without an e-mail address, so the dialog must still be
                    // open for the second attempt.
                    Assert.False(dialog.IsDisposed);
                    UI.Get<TextBox>(dialog, "txtUser_Email").Text = "newbie@example.org";
                    UI.Get<DevComponents.DotNetBar.ButtonItem>(dialog, "btnSave").RaiseClick();
                });
                // A formUser built with null opens for a new user.
                new formUser(null).ShowDialog(Program.frmMain);
                // A new user saved through this form is stored as not an administrator.
                Assert.Equal(false, Db.Scalar("SELECT IsAdmin FROM Users WHERE Username='CORP\\newbie' AND Email='newbie@example.org'"));
                // Puts back the signed-in user's name for later tests, which share this database.
                Db.Exec("UPDATE Users SET DisplayName='Test Admin' WHERE UserID=@U", "@U", Properties.Settings.Default.UserID);
            });
        }
    }
}
