/*
 * Builds the welcome screen's template list and keeps its startup checkbox in step with a per-user
 * registry value. On load the checkbox is read from the registry, then LoadTemplates replaces the
 * designer's sample buttons with one button per XML file found under the share path's
 * TicketTemplates folder. Each template button carries its file path in Tag, which
 * TicketTemplate_Click passes on to open the template. The blank-ticket button asks for a customer
 * first and opens the ticket as a child of the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IgnitionDesk.Data;




namespace IgnitionDesk
{
	public partial class formWelcome
	{
		public formWelcome()
		{
			InitializeComponent();
		}

		private void formWelcome_Load(object sender, System.EventArgs e)
		{
            try
            {
                // A missing value makes ToString throw, so the checkbox keeps its designer default
                // (unchecked).
                this.CheckBox_ShowWelcome.Checked = System.Convert.ToBoolean(Utils.Key_GetValue(
                    Utils.RegLocation.CurrentUser,
                    "Software\\TorriDor\\IgnitionDesk",
                    "ShowWelcome").ToString());
            }
			catch (Exception)
            {
            }

            LoadTemplates();
		}


        public void LoadTemplates()
        {
            try
            {
                // Clearing first drops the designer's placeholder buttons and any buttons from an
                // earlier call.
                this.columnContainer.SubItems.Clear();

                // With no SharePath row, the Templates section stays empty and no message is
                // shown.
                if (DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'") == null)
                {
                    return;
                }

                // No separator is inserted, so the stored share path must already end with one,
                // e.g. "X:\Share\" gives "X:\Share\TicketTemplates".
                foreach (string file in System.IO.Directory.GetFiles(DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'") + @"TicketTemplates"))
                {
                    // The match is case-sensitive, so a file named "a.XML" gets no button.
                    if (System.IO.Path.GetExtension(file) == ".xml")
                    {
                        DevComponents.DotNetBar.ButtonItem templateButton = new DevComponents.DotNetBar.ButtonItem();
                        templateButton.Tag = file;
                        templateButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;

                        System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                        // A null resolver stops the document from fetching external DTDs or
                        // entities while it loads.
                        xmldoc.XmlResolver = null;
                        xmldoc.Load(file);

                        System.Xml.XmlNodeList templates;

                        templates = xmldoc.SelectNodes("/Template");
                        if (!(templates == null))
                        {
                            foreach (System.Xml.XmlElement template in templates)
                            {
                                // Each child is cast to XmlElement, so a comment or text node
                                // throws and ends the whole load through the outer catch, keeping
                                // only the buttons added so far.
                                foreach (System.Xml.XmlElement node in template.ChildNodes)
                                {
                                    if ((node.Name == "TemplateName"))
                                    {
                                        templateButton.Text = node.InnerText;
                                    }
                                    if ((node.Name == "TemplateIcon"))
                                    {
                                        templateButton.Image = Image.FromFile(DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='SharePath'")
                                            + @"TicketTemplates\" + node.InnerText);

                                        templateButton.ImageFixedSize = new Size(128, 128);
                                        templateButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;

                                    }
                                    if ((node.Name == "CreatedBy"))
                                    {
                                        string displayname;
                                        // Quotes are doubled for the SQL literal, e.g. O'Neil
                                        // becomes O''Neil.
                                        displayname = (string)DataQuery.GetField("Users", "DisplayName", "Username='" + node.InnerText.Replace("'", "''") + "'");

                                        // The tooltip title is the button text at this point, so
                                        // it only shows the template name if TemplateName came
                                        // earlier in the file.
                                        SuperTooltip1.SetSuperTooltip(templateButton, new DevComponents.DotNetBar.SuperTooltipInfo(templateButton.Text,
                                            null, "Created by " + displayname, null,
                                            null, DevComponents.DotNetBar.eTooltipColor.Lemon));
                                       
                                    }

                                }
                            }
                        }
                        

                        templateButton.Click += this.TicketTemplate_Click;
                        this.columnContainer.SubItems.Add(templateButton);
                    }
                   
                }
            }
            catch (Exception)
            {
                // Any failure ends the loop here, so one bad file or icon also hides every
                // template after it.
                System.Windows.Forms.MessageBox.Show(
                "Unable to locate templates. It may be because the 'IgnitionDesk Share' folder location is not set.",
                "TorriDor Ingite", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }


        public void TicketTemplate_Click(System.Object sender, System.EventArgs e)
        {
            // Tag holds the full template file path set in LoadTemplates.
            DevComponents.DotNetBar.ButtonItem btn = (DevComponents.DotNetBar.ButtonItem)sender;

            //open template
            Templates.TicketTemplate.Start(btn.Tag.ToString());
        }



		private void CheckBox_ShowWelcome_CheckedChanged(System.Object sender, System.EventArgs e)
		{
            Utils.Key_SetValue(Utils.RegLocation.CurrentUser, "Software\\TorriDor\\IgnitionDesk",
            	"ShowWelcome", this.CheckBox_ShowWelcome.Checked.ToString());
		}

        private void formWelcome_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Unchecks the main form's Welcome toggle so it matches the window being closed;
                // if that fails, closing still goes ahead.
                Program.frmMain.RB_View_ShowHide_Welcome.Checked = false;
            }
            catch (Exception )
            {
                e.Cancel = false;

            }
        }

        private void blankTicket_Click(object sender, EventArgs e)
        {
            using (formCustomer_Select frm = new formCustomer_Select())
            {
                if (frm.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    // The ticket gets a null first argument and the customer chosen in the dialog,
                    // read before the using block disposes it.
                    formTicket frmTicket = new formTicket(null, frm.CustomerID);
                    frmTicket.MdiParent = Program.frmMain;
                    frmTicket.Show();
                }
            }
        }
	}
}
