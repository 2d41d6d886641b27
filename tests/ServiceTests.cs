/*
 * Tests the federated search and the feedback dialog, each against a stub process started on a
 * free port and killed in a finally block. For the search, the stub serves a folder of text files
 * as knowledge-base articles. For feedback, the stub writes what it receives to a log file. The
 * program is pointed at each stub by changing a setting, then the test drives the form and checks
 * both the form and what the stub got.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IgnitionDesk.Controls;
using Xunit;

namespace IgnitionDesk.Tests
{
    /// <summary>The jobs that reach the feedback service and the knowledge-base search.</summary>
    [Collection("Program")]
    public class ServiceTests
    {
        private readonly ProgramFixture m_Program;

        public ServiceTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void Find_ListsTicketsJournalsAndArticles_AResultOpensItsTicket()
        {
            string articles = Path.Combine(m_Program.Folder, "kb");
            Directory.CreateDirectory(articles);
            // Only paper-feed.txt contains 'jam', so the knowledge-base panel must hold that
            // single result, and vpn.txt must be left out.
            File.WriteAllText(Path.Combine(articles, "paper-feed.txt"), "Clearing a paper jam in the tray of a laser printer.");
            File.WriteAllText(Path.Combine(articles, "vpn.txt"), "The VPN drops after an hour.");
            int port = ProgramFixture.FreePort();
            Process feed = ProgramFixture.StartStub("SearchFeed.exe", "--port " + port + " --folder \"" + articles + "\"");
            try
            {
                UI.Run(delegate
                {
                    Properties.Settings.Default["MSKB_SearchURL"] = "http://localhost:" + port + "/results.aspx";
                    int ticket = Seed.Ticket(Seed.Customer("Searched"), "Paper jam in tray 2");
                    Db.Exec("INSERT INTO Journals (TicketID, Title, ExternalNotes, CreatedBy, CreatedDate) VALUES (@T, 'Cleared the jam', 'Tray 2 roller', 1, @D)",
                        "@T", ticket, "@D", DateTime.Now);

                    Dialogs.formFederatedSearch search = new Dialogs.formFederatedSearch();
                    search.Show();
                    UI.Find<DevComponents.DotNetBar.Controls.TextBoxX>(search, "txtQuery").Text = "jam";
                    // One query fills three panels: tickets, journals and knowledge-base articles.
                    search.Query();

                    SearchResult[] tickets = UI.Get<Panel>(search, "panel_Tickets").Controls.OfType<SearchResult>().ToArray();
                    Assert.Contains(tickets, r => r.TitleText == "Ticket #" + ticket && r.BodyText.Contains("Paper jam"));
                    Assert.Contains(UI.Get<Panel>(search, "panel_Journals").Controls.OfType<SearchResult>(), r => r.TitleText.Contains("Cleared the jam"));
                    SearchResult article = Assert.Single(UI.Get<Panel>(search, "panel_MSKB").Controls.OfType<SearchResult>());
                    Assert.Equal("paper-feed.txt", article.TitleText);
                    Assert.Equal("<b>Microsoft Help && Support</b> 1 result", UI.Get<ExpandablePanel>(search, "expandablePanel4").TitleText);

                    // Clicking a ticket result must open that ticket's form, which FindTicketForm
                    // then returns.
                    UI.Raise(tickets.First(r => r.TitleText == "Ticket #" + ticket), "OnClick", EventArgs.Empty);
                    formTicket opened = Program.frmMain.FindTicketForm(ticket);
                    Assert.NotNull(opened);
                    opened.mCloseReason = formTicket.CloseReason.Saving;
                    opened.Close();

                    // With the knowledge base out of reach, the search says so and still lists the tickets.
                    Properties.Settings.Default["MSKB_SearchURL"] = "http://localhost:" + ProgramFixture.FreePort() + "/results.aspx";
                    string warned = null;
                    UI.Expect("MessageBoxForm", box => { warned = box.Text; UI.Click(box, "OK"); });
                    // The port comes fresh from FreePort with nothing listening. The warning box
                    // is recognised by its caption, which must be 'Search', and the result panel
                    // must stay shown with the loading label hidden.
                    search.Query();
                    Assert.Equal("Search", warned);
                    Assert.True(UI.Get<PanelEx>(search, "panelEx1").Visible);
                    Assert.False(UI.Get<Label>(search, "lbLoad").Visible);
                    Assert.Contains(UI.Get<Panel>(search, "panel_Tickets").Controls.OfType<SearchResult>(), r => r.TitleText == "Ticket #" + ticket);
                    search.Close();
                });
            }
            finally
            {
                // Killed even when an assertion fails, so the stub does not outlive the test.
                feed.Kill();
            }
        }

        [Fact]
        public void Feedback_IsSentToTheService_WithEveryField()
        {
            // The log sits in the fixture's folder, which is removed when the fixture is disposed.
            string log = Path.Combine(m_Program.Folder, "feedback.log");
            int port = ProgramFixture.FreePort();
            Process service = ProgramFixture.StartStub("FeedbackService.exe", "--port " + port + " --log \"" + log + "\"");
            try
            {
                UI.Run(delegate
                {
                    Properties.Settings.Default["IgnitionDesk_ixlafen_Service"] = "http://localhost:" + port + "/Service.asmx";
                    UI.Expect("formFeedback", dialog =>
                    {
                        UI.Get<ComboBox>(dialog, "cmbFeature").Text = "Ticket lists";
                        UI.Get<ComboBox>(dialog, "cmbFeeling").SelectedIndex = 1;
                        // The rating is set by clicking RatingValue_4 inside Rating1, which the
                        // log must show as rating=4.
                        UI.Find<ButtonX>(UI.Get<Control>(dialog, "Rating1"), "RatingValue_4").PerformClick();
                        UI.Get<TextBox>(dialog, "txtComments").Text = "Grouping by building helps";
                        UI.Get<TextBox>(dialog, "txtEmail").Text = "admin@example.org";
                        // The message box that follows Send is answered OK.
                        UI.Expect("MessageBoxForm", box => UI.Click(box, "OK"));
                        UI.Click(dialog, "Send");
                    });
                    UI.Call(Program.frmMain, "menu_SendFeedback_Click", Program.frmMain, EventArgs.Empty);
                });
                // Read after UI.Run returns. Exactly one line must exist, with its fields
                // separated by tabs and written as name=value.
                string line = File.ReadAllLines(log).Single();
                foreach (string field in new[] { "feature=Ticket lists", "rating=4", "comments=Grouping by building helps", "e-mail=admin@example.org" })
                    Assert.Contains(field, line.Split('\t'));
            }
            finally
            {
                service.Kill();
            }
        }
    }
}
