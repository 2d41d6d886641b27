/*
 * Fills customer placeholders in an HTML template with the ticket form's current customer data and
 * puts the result into the form's incident editor as its selected HTML. Every value is
 * HTML-encoded before replacement. Division, section and building names are looked up by ID
 * through DataQuery. All other values come straight from the customer object.
 */
using System.Net;
using IgnitionDesk.Data;

namespace IgnitionDesk.Templates
{
    static class Tokens
    {
        public static void ReplaceTokens(string originalHTML, IgnitionDesk.formTicket ticketForm)
        {
            string _html = originalHTML;
            // Each ID is placed inside single quotes in the where-clause text, and the result is
            // cast to string for the name column.
            string _division = (string)DataQuery.GetField("Divisions", "DivisionName", "DivisionID='" + ticketForm.mCustomer.DivisionID + "'");
            string _section = (string)DataQuery.GetField("Sections", "SectionName", "SectionID='" + ticketForm.mCustomer.SectionID + "'");
            string _building = (string)DataQuery.GetField("Buildings", "BuildingName", "BuildingID='" + ticketForm.mCustomer.BuildingID + "'");
            _html = _html.Replace("{CUSTOMER:FULLNAME}", WebUtility.HtmlEncode(ticketForm.mCustomer.FullName));
            _html = _html.Replace("{CUSTOMER:LASTNAME}", WebUtility.HtmlEncode(ticketForm.mCustomer.LastName));
            _html = _html.Replace("{CUSTOMER:FIRSTNAME}", WebUtility.HtmlEncode(ticketForm.mCustomer.FirstName));
            _html = _html.Replace("{CUSTOMER:PHONE}", WebUtility.HtmlEncode(ticketForm.mCustomer.Phone));
            _html = _html.Replace("{CUSTOMER:TITLE}", WebUtility.HtmlEncode(ticketForm.mCustomer.Title));
            _html = _html.Replace("{CUSTOMER:EMAIL}", WebUtility.HtmlEncode(ticketForm.mCustomer.Email));
            _html = _html.Replace("{CUSTOMER:DIVISION}", WebUtility.HtmlEncode(_division));
            _html = _html.Replace("{CUSTOMER:SECTION}", WebUtility.HtmlEncode(_section));
            _html = _html.Replace("{CUSTOMER:BUILDING}", WebUtility.HtmlEncode(_building));
            _html = _html.Replace("{CUSTOMER:ADDRESS}", WebUtility.HtmlEncode(ticketForm.mCustomer.Address));
            _html = _html.Replace("{CUSTOMER:CITY}", WebUtility.HtmlEncode(ticketForm.mCustomer.City));
            _html = _html.Replace("{CUSTOMER:COUNTRY}", WebUtility.HtmlEncode(ticketForm.mCustomer.Country));
            // The domain is the part before the first backslash, so CORP\jdoe gives CORP. Without
            // a backslash, Split returns the whole value.
            _html = _html.Replace("{CUSTOMER:DOMAIN}", WebUtility.HtmlEncode(ticketForm.mCustomer.DomainUsername.Split('\\')[0]));
            _html = _html.Replace("{CUSTOMER:DOMAINUSERNAME}", WebUtility.HtmlEncode(ticketForm.mCustomer.DomainUsername));
            // IndexOf returns -1 when there is no backslash, so Substring(0) keeps the whole
            // value. CORP\jdoe gives jdoe.
            _html = _html.Replace("{CUSTOMER:USERNAME}", WebUtility.HtmlEncode(ticketForm.mCustomer.DomainUsername.Substring(ticketForm.mCustomer.DomainUsername.IndexOf('\\') + 1)));
            _html = _html.Replace("{CUSTOMER:FAX}", WebUtility.HtmlEncode(ticketForm.mCustomer.Fax));
            _html = _html.Replace("{CUSTOMER:INITIAL}", WebUtility.HtmlEncode(ticketForm.mCustomer.MiddleInitial));
            _html = _html.Replace("{CUSTOMER:STATE}", WebUtility.HtmlEncode(ticketForm.mCustomer.State));
            // ZIPCode is passed through ToString before encoding, unlike the string fields above.
            _html = _html.Replace("{CUSTOMER:ZIPCODE}", WebUtility.HtmlEncode(ticketForm.mCustomer.ZIPCode.ToString()));

            // This assignment is the method's only output. It replaces the editor's current
            // selection with the filled template.
            ticketForm.HtmlEditorControl_Incident.SelectedHtml = _html;
        }
    }
}
