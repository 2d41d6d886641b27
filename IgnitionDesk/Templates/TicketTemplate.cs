/*
 * Opens a new ticket filled in from an XML template file. The user first picks a customer in a
 * modal dialog. Only on OK is a ticket form created and shown inside the main MDI window. It is
 * then filled from the template's child elements: description HTML, category, priority, impact,
 * source, and target date and time offsets from now.
 */
namespace IgnitionDesk.Templates {
    using System;
    using System.Windows.Forms;
    using System.Xml;

    internal static class TicketTemplate {
        public static void Start(string path) {
            // With using as in below - if user hits cancel on the choose customer then we 
            // don't want the ticket to open
            formTicket frmTicket = null;
            // The using block disposes the customer dialog once its CustomerID has been read.
            using (formCustomer_Select frmCust = new formCustomer_Select()) {
                if (frmCust.ShowDialog(Program.frmMain.ParentForm) == DialogResult.OK) {
                    frmTicket = new formTicket(null, frmCust.CustomerID);
                    frmTicket.MdiParent = Program.frmMain;
                    frmTicket.Show();

                    XmlDocument xDoc = new XmlDocument();
                    // With no resolver set, external resources that the template references are
                    // not fetched.
                    xDoc.XmlResolver = null;
                    // The ticket is already shown at this point, so a bad path or malformed XML
                    // throws after the form is open.
                    xDoc.Load(path);
                    // Navigate to the templates root node
                    XmlNodeList nodes = xDoc.SelectNodes("/Template");
                    if (nodes != null) {
                        foreach (XmlElement node in nodes) {
                            // Element names that are not recognised are ignored; if an element
                            // repeats, the later value overwrites the earlier one.
                            foreach (XmlElement childNode in node.ChildNodes) {
                                if (childNode.Name == "IncidentDescription") {
                                    frmTicket.HtmlEditorControl_Incident.InnerHtml = childNode.InnerText;
                                }
                                if (childNode.Name == "CategoryID") {
                                    // Category IDs are turned into tree node keys, for example 7
                                    // becomes CatNode_7.
                                    frmTicket.SelectNode("CatNode_" + childNode.InnerText);
                                }
                                if (childNode.Name == "PriorityID") {
                                    frmTicket.SelectItem(frmTicket.CBE_Priority, childNode.InnerText);
                                }
                                if (childNode.Name == "ImpactID") {
                                    frmTicket.SelectItem(frmTicket.CBE_Impact, childNode.InnerText);
                                }
                                if (childNode.Name == "SourceID") {
                                    frmTicket.SelectItem(frmTicket.CBE_Sources,childNode.InnerText);
                                }
                                if (childNode.Name == "TargetDate") {
                                    frmTicket.Target_Date.Value = DateTime.Now.AddDays(Convert.ToDouble(childNode.InnerText));
                                }
                                if (childNode.Name == "TargetTime") {
                                    // TargetTime is an hour offset from now, for example 1.5 gives
                                    // ninety minutes ahead.
                                    frmTicket.Target_Time.Value = DateTime.Now.AddHours(Convert.ToDouble(childNode.InnerText));
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
