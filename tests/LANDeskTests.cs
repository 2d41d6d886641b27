/*
 * Checks the LANDesk device search against a seeded inventory database. Rows for two devices go
 * straight into its tables, and the program is pointed at that database through its query
 * configuration. The search window is then queried once per filter type, and each query must find
 * exactly one device with the expected name and address. Selecting the found device must fill the
 * detail labels with its model and service tag.
 */
using System;
using System.Windows.Forms;
using IgnitionDesk.LANDesk;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class LANDeskTests
    {
        /// <summary>
        /// The shared fixture, read only for the inventory connection string.
        /// </summary>
        private readonly ProgramFixture m_Program;

        public LANDeskTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void LANDeskSearch_FindsADeviceByLoginIpServiceTagAndName_AndShowsIt()
        {
            string inventory = m_Program.LANDesk;
            // Device 7 has login, address, BIOS and system rows, so the login, IP and service-tag
            // filters all aim at it.
            Db.ExecOn(inventory, "INSERT INTO Computer (Computer_Idn, DeviceName, FullName, LoginName) VALUES (7, 'WS-0007', 'Ann Lee', 'CORP\\ALEE')");
            Db.ExecOn(inventory, "INSERT INTO TCP (Computer_Idn, Address) VALUES (7, '10.1.2.7')");
            Db.ExecOn(inventory, "INSERT INTO Operating_System (Computer_Idn, LastStartUpTime) VALUES (7, @D)", "@D", new DateTime(2026, 12, 1, 8, 30, 0));
            Db.ExecOn(inventory, "INSERT INTO BIOS (Computer_Idn, ServiceTag) VALUES (7, 'SVC77')");
            Db.ExecOn(inventory, "INSERT INTO CompSystem (Computer_Idn, Model, ChassisType) VALUES (7, 'Latitude', 'Notebook')");
            // A device that no one has logged on to has no user name recorded.
            Db.ExecOn(inventory, "INSERT INTO Computer (Computer_Idn, DeviceName) VALUES (8, 'WS-0008')");
            // Device 8 also has no BIOS or CompSystem rows; only the device-name filter targets
            // it.
            Db.ExecOn(inventory, "INSERT INTO TCP (Computer_Idn, Address) VALUES (8, '10.1.2.8')");
            Db.ExecOn(inventory, "INSERT INTO Operating_System (Computer_Idn, LastStartUpTime) VALUES (8, @D)", "@D", new DateTime(2026, 12, 2, 9, 0, 0));
            DataQueryConfig("LANDesk_Connection", inventory);
            UI.Run(delegate
            {
                formLANDesk_Search search = new formLANDesk_Search();
                search.Show();
                ListView found = UI.Find<ListView>(search, "LV_LANDesk");
                // Each entry holds the filter item's name, the query text, and the device name and
                // address expected in the first two columns. The lower-case queries 'ws-0008',
                // 'corp\\alee' and 'svc77' expect a match that ignores case.
                foreach (string[] filter in new[] { new[] { "FilterItem_DeviceName", "ws-0008", "WS-0008", "10.1.2.8" }, new[] { "FilterItem_Login", "corp\\alee", "WS-0007", "10.1.2.7" },
                    new[] { "FilterItem_IP", "10.1.2.7", "WS-0007", "10.1.2.7" }, new[] { "FilterItem_ServiceTag", "svc77", "WS-0007", "10.1.2.7" } })
                {
                    UI.Get<DevComponents.DotNetBar.Controls.ComboBoxEx>(search, "comboBoxEx1").SelectedItem = UI.Get<object>(search, filter[0]);
                    search.QueryText = filter[1];
                    search.Query();
                    Assert.Equal(1, found.Items.Count);
                    Assert.Equal(new[] { filter[2], filter[3] }, new[] { found.Items[0].SubItems[0].Text, found.Items[0].SubItems[1].Text });
                }
                // The person clicks the device.
                found.Focus();
                // After the loop the list holds the service-tag result, WS-0007, so the labels
                // must show that device.
                found.FocusedItem = found.Items[0];
                found.Items[0].Selected = true;
                Assert.Equal("Latitude", UI.Get<Control>(search, "Label_Device_Model").Text);
                Assert.Contains("SVC77", UI.Get<Control>(search, "Label_Device_ServiceTag").Text);
                search.Close();
            });
        }

        /// <summary>
        /// Writes the named value to the program's query configuration. The inventory connection
        /// string is written this way before the search window is created.
        /// </summary>
        private static void DataQueryConfig(string name, string value)
        {
            Data.DataQuery.WriteConfig(name, value);
        }
    }
}
