/*
 * Builds a printable HTML page for a ticket by reading template files from a shared folder,
 * replacing {TICKET:...} and {CUSTOMER:...} placeholders with HTML-encoded values, and expanding
 * the {LIST:JOURNALS} and {LIST:ASSIGNMENTS} placeholders. PrintTemplate is the entry point and
 * calls the two list builders only when their placeholder is present. The builders query the
 * database for the ticket's rows and join one filled copy of a per-row template for each row. All
 * three methods read the ticket ID and customer from the main window's active MDI child cast to
 * formTicket, so that form must be the active child while printing.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;


namespace IgnitionDesk.Data
{
    static class Printing
    {
        /// <summary>
        /// Set by PrintTemplate to the ticket being printed and kept after the call returns.
        /// </summary>
        public static Ticket mTicket;
        public static TicketCollection mTicketCollection = new TicketCollection();

        /// <summary>
        /// Read once when the class is first used. Paths are built by appending "HTMLTemplates"
        /// straight onto this value, so it must end with a backslash for the template files to be
        /// found.
        /// </summary>
        private static string SharePath = (string)DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'");

        /// <summary>
        /// Returns the filled ticket HTML, or null when the template folder does not exist; callers
        /// must handle the null.
        /// </summary>
        public static string PrintTemplate(Ticket ticketData)
        {
            // Stays null unless the template folder exists.
            string Template = null;

            //Load the template contents...
            if (Directory.Exists(SharePath + @"HTMLTemplates") == true)
            {
                // Load the Ticket...
                Template = File.ReadAllText(SharePath + @"HTMLTemplates\Ticket.html");

                // Check for the {STYLESHEET} variable.  
                if (Template.Contains("{STYLESHEET}") == true)
                {
                    // The stylesheet is inserted unencoded inside a style element, so its CSS is
                    // applied as written.
                    string Stylesheet = File.ReadAllText(SharePath + @"HTMLTemplates\Stylesheet.css");
                    // Replace swaps every occurrence, so a template with two {STYLESHEET} markers
                    // gets the stylesheet twice.
                    Template = Template.Replace("{STYLESHEET}", @"<style type=""text/css"">" + Stylesheet + @"</style>");
                }

                // Check for the {TICKET} variable
                mTicket = ticketData;
                // The ID comes from the active form, not from ticketData.
                Template = Template.Replace("{TICKET:ID}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mTicketID.ToString()));
                // WebUtility.HtmlEncode returns null for null input, and string.Replace with a
                // null replacement deletes the placeholder, so empty fields print as nothing.
                Template = Template.Replace("{TICKET:INCIDENT}", WebUtility.HtmlEncode(mTicket.Incident));
                Template = Template.Replace("{TICKET:CATEGORY}", WebUtility.HtmlEncode(mTicket.CategoryName));
                Template = Template.Replace("{TICKET:PRIORITY}", WebUtility.HtmlEncode(mTicket.PriorityName));
                Template = Template.Replace("{TICKET:IMPACT}", WebUtility.HtmlEncode(mTicket.ImpactName));
                Template = Template.Replace("{TICKET:SOURCE}", WebUtility.HtmlEncode(mTicket.SourceName));
                // Dates use ToString with the current culture's format.
                Template = Template.Replace("{TICKET:TARGETDATE}", WebUtility.HtmlEncode(mTicket.TargetDate.ToString()));
                Template = Template.Replace("{TICKET:TRACKERDATE}", WebUtility.HtmlEncode(mTicket.TrackerDate.ToString()));
                // Looks up the tracker's display name by user ID, one database query per print.
                string Tracker = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + mTicket.TrackerID + "'");
                Template = Template.Replace("{TICKET:TRACKER}", WebUtility.HtmlEncode(Tracker));

                // Check for the {CUSTOMER} variable
                string Division = (string)DataQuery.GetField("Divisions", "DivisionName", "DivisionID='" + ((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.DivisionID + "'");
                string Section = (string)DataQuery.GetField("Sections", "SectionName", "SectionID='" + ((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.SectionID + "'");
                string Building = (string)DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + ((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.BuildingID + "'");
                Template = Template.Replace("{CUSTOMER:FULLNAME}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.FullName));
                Template = Template.Replace("{CUSTOMER:LASTNAME}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.LastName));
                Template = Template.Replace("{CUSTOMER:FIRSTNAME}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.FirstName));
                Template = Template.Replace("{CUSTOMER:PHONE}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Phone));
                Template = Template.Replace("{CUSTOMER:TITLE}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Title));
                Template = Template.Replace("{CUSTOMER:EMAIL}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Email));
                Template = Template.Replace("{CUSTOMER:DIVISION}", WebUtility.HtmlEncode(Division));
                Template = Template.Replace("{CUSTOMER:SECTION}", WebUtility.HtmlEncode(Section));
                Template = Template.Replace("{CUSTOMER:BUILDING}", WebUtility.HtmlEncode(Building));
                Template = Template.Replace("{CUSTOMER:ADDRESS}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Address));
                Template = Template.Replace("{CUSTOMER:CITY}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.City));
                Template = Template.Replace("{CUSTOMER:COUNTRY}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Country));
                Template = Template.Replace("{CUSTOMER:DOMAINUSERNAME}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.DomainUsername));
                Template = Template.Replace("{CUSTOMER:FAX}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.Fax));
                Template = Template.Replace("{CUSTOMER:INITIAL}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.MiddleInitial));
                Template = Template.Replace("{CUSTOMER:STATE}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.State));
                // ZIPCode is converted with ToString before encoding, unlike the string fields
                // above.
                Template = Template.Replace("{CUSTOMER:ZIPCODE}", WebUtility.HtmlEncode(((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mCustomer.ZIPCode.ToString()));

                // Check for the {LIST} variable for Journals 
                if (Template.Contains("{LIST:JOURNALS}") == true)
                {
                    // The builder's output is already encoded per field, so it is inserted without
                    // encoding again to keep its markup.
                    Template = Template.Replace("{LIST:JOURNALS}", PrintJournals());
                }

                // Check for the {LIST} variable for Assignments 
                if (Template.Contains("{LIST:ASSIGNMENTS}") == true)
                {
                    Template = Template.Replace("{LIST:ASSIGNMENTS}", PrintAssignments());
                }


                return Template;
            }
            else
            {
                // Only the folder is checked; if the folder exists but Ticket.html is missing,
                // ReadAllText throws instead of returning null.
                return null;
            }
        }

        /// <summary>
        /// Reads Assignment.html, loads every assignment row for the active ticket, and returns the
        /// joined per-row HTML, or a plain message when there are none.
        /// </summary>
        private static string PrintAssignments()
        {
            string Template;

            // Setup the template for the assignments...
            Template = File.ReadAllText(SharePath + @"HTMLTemplates\Assignment.html");

            // Setup a working StringBuilder
            System.Text.StringBuilder dataValues = new System.Text.StringBuilder();

            // SqlDataAdapter.Fill opens a closed connection itself and closes it again when it
            // finishes.
            SqlConnection sqlConnect = new SqlConnection(Variables.IgnitionDeskDB);
            
            DataSet ds = new DataSet();
            SqlDataAdapter sqlAdapter = null;
            // The ticket ID is passed as a parameter rather than built into the query text.
            sqlAdapter = new SqlDataAdapter("SELECT * FROM Assignments WHERE TicketID=@TID", sqlConnect);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@TID", ((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mTicketID);
            sqlAdapter.Fill(ds);

            // A single SELECT fills one table, so this loop runs once.
            foreach (DataTable table in ds.Tables) {
                // No assignments at all..
                if (table.Rows.Count == 0)
                {
                    // Returns plain text rather than template HTML, which the caller inserts in
                    // place of the list.
                    return "No assignments for this ticket.";
                }
                else
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        // Strings are immutable, so each row starts from a fresh copy of the
                        // unfilled template.
                        string thisAssignment = Template;

                        // Check for the {ASSIGNMENT:GROUP} variable
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:GROUP}", WebUtility.HtmlEncode((string)DataQuery.GetField("Groups", "GroupName", "GroupID='" + dr["GroupID"] + "'")));

                        // Check for the {ASSIGNMENT:USER} variable
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:USER}", WebUtility.HtmlEncode((string)DataQuery.GetField("Users", "DisplayName", "UserID='" + dr["UserID"] + "'")));
                        // Each user field is its own lookup, so every assignment row costs four
                        // queries on the Users table, plus one each for the group, the journal and
                        // the creator.
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:EMAIL}", WebUtility.HtmlEncode((string)DataQuery.GetField("Users", "Email", "UserID='" + dr["UserID"] + "'")));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:PHONE}", WebUtility.HtmlEncode((string)DataQuery.GetField("Users", "WorkPhone", "UserID='" + dr["UserID"] + "'")));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:CELL}", WebUtility.HtmlEncode((string)DataQuery.GetField("Users", "CellPhone", "UserID='" + dr["UserID"] + "'")));

                        // Check for the remaining {ASSIGNMENT} variables
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:ACKNOWLEDGE}", WebUtility.HtmlEncode(dr["AcknowledgeDate"].ToString()));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:RESOLVEDDATETIME}", WebUtility.HtmlEncode(dr["ResolvedDate"].ToString()));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:RESOLVEDTIMESPENT}", WebUtility.HtmlEncode(dr["ResolvedTime"].ToString()));
                        // The null-conditional call turns a missing journal into a null
                        // replacement, which removes the placeholder.
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:RESOLVEDJOURNAL}", WebUtility.HtmlEncode(DataQuery.GetField("Journals", "Title", "JournalID='" + dr["ResolvedJournalID"] + "'")?.ToString()));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:NOTES}", WebUtility.HtmlEncode(dr["Notes"].ToString()));
                        // This lookup has no null-conditional call, so the creator's user row must
                        // exist.
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:CREATEDBY}", WebUtility.HtmlEncode(DataQuery.GetField("Users", "DisplayName", "UserID='" + dr["CreatedBy"] + "'").ToString()));
                        thisAssignment = thisAssignment.Replace("{ASSIGNMENT:CREATEDDATE}", WebUtility.HtmlEncode(dr["CreatedDate"].ToString()));

                        // Append this assignment to the main body....
                        dataValues.Append(thisAssignment);
                    }
                }
            }
            
            sqlConnect.Close();
            return dataValues.ToString();
        }

        /// <summary>
        /// Reads Journal.html, loads every journal row for the active ticket, and returns the
        /// joined per-row HTML, or a plain message when there are none.
        /// </summary>
        private static string PrintJournals()
        {
            string Template;

            // Setup the template for the journals...
            Template = File.ReadAllText(SharePath + @"HTMLTemplates\Journal.html");

            // Setup a working StringBuilder
            System.Text.StringBuilder dataValues = new System.Text.StringBuilder();

            SqlConnection sqlConnect = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter sqlAdapter = null;
            sqlAdapter = new SqlDataAdapter("SELECT * FROM Journals WHERE TicketID=@TID", sqlConnect);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@TID", ((IgnitionDesk.formTicket)Program.frmMain.ActiveMdiChild).mTicketID);
            // Fill opens and closes the connection itself.
            sqlAdapter.Fill(ds);
            foreach (DataTable table in ds.Tables)
            {
                if (table.Rows.Count == 0)
                {
                    // Plain text is returned in place of journal HTML when the ticket has no
                    // journals.
                    return "No journals for this ticket.";
                }
                else
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        // Each row fills its own copy, leaving Template unchanged for the next
                        // row.
                        string thisJournal = Template;

                        // Check for the {JOURNAL:TITLE} variable
                        thisJournal = thisJournal.Replace("{JOURNAL:TITLE}", WebUtility.HtmlEncode(dr["Title"].ToString()));

                        // Check for the {JOURNAL:BODY} variable
                        thisJournal = thisJournal.Replace("{JOURNAL:BODY}", WebUtility.HtmlEncode(dr["ExternalNotes"].ToString()));

                        // Check for the {JOURNAL:DATE} and {JOURNAL:USER} variables
                        thisJournal = thisJournal.Replace("{JOURNAL:DATE}", WebUtility.HtmlEncode(dr["CreatedDate"].ToString()));
                        // As with the assignment creator, the user row must exist, or ToString is
                        // called on null.
                        thisJournal = thisJournal.Replace("{JOURNAL:USER}", WebUtility.HtmlEncode(DataQuery.GetField("Users", "DisplayName", "UserID='" + dr["CreatedBy"] + "'").ToString()));

                        // Append this journal to the main body....
                        dataValues.Append(thisJournal);
                    }
                }
            }
            
            sqlConnect.Close();
            return dataValues.ToString();
        }
    }
}
