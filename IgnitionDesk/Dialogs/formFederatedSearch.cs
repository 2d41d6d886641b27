/*
 * Provides a maximized search window that runs one query text against three sources and lists
 * matches in three collapsible sections on the left. The sources are ticket rows and journal rows
 * in the SQL database named by Variables.IgnitionDeskDB, and an RSS search feed whose address
 * comes from settings. Pressing Enter in the query box, or clicking its Go button, calls Query.
 * Query clears the sections, shows a spinner, then calls Search_Tickets, Search_Journals and
 * Search_MSKB in that order; each fills its own panel with SearchResult controls and sets its
 * section's title and whether it can be opened. Expanding a section sizes it to the total height
 * of its results. Clicking a ticket or journal result opens or activates that ticket's form in the
 * main MDI window, while clicking a feed result loads its link in the browser pane on the right.
 */
namespace IgnitionDesk.Dialogs
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using IgnitionDesk.Controls;
    using IgnitionDesk.Properties;
    using Microsoft.ConsultingServices.HtmlEditor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Dialog to handle search functionality.
    /// </summary>
    public class formFederatedSearch : Office2007Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it has been set.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Query box docked at the top of the left pane; its custom button acts as Go and is
        /// enabled only while the box holds text.
        /// </summary>
        internal TextBoxX txtQuery;
        private PanelEx panelEx1;
        private ExpandablePanel expandablePanel4;
        private Panel panel8;
        private ExpandablePanel expandablePanel2;
        private Panel panel4;
        private ExpandablePanel expandablePanel1;
        private PanelEx panelEx2;
        private WebBrowser webBrowser1;
        /// <summary>
        /// Fill-docked holders inside the three sections. The Search_ methods add SearchResult
        /// controls here, and the ExpandedChanged handlers add up their heights.
        /// </summary>
        private Panel panel_MSKB;
        private Panel panel_Journals;
        private Panel panel_Tickets;
        /// <summary>
        /// The spinner and the label sit over the browser pane and are made visible only for the
        /// duration of Query.
        /// </summary>
        internal SpinningProgress SpinningProgress1;
        internal Label lbLoad;
        /// <summary>
        /// Splits the window into searches and results on the left and the browser on the right.
        /// The left side keeps its width when the form resizes and is never narrower than 255
        /// pixels.
        /// </summary>
        private SplitContainer splitContainer1;
        private Panel panel1;
        /// <summary>
        /// The feed reader, document and nodes are kept as fields, but every Search_MSKB call
        /// rebuilds them; nodeItem is left on the last item read.
        /// </summary>
        private XmlTextReader rssReader;
        private XmlDocument rssDoc;
        private XmlNode nodeRss;
        private XmlNode nodeChannel;
        private XmlNode nodeItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="formFederatedSearch"/> class.
        /// </summary>
        public formFederatedSearch()
        {
            // Builds the layout with all sections collapsed and the browser, spinner and label
            // hidden.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is released here; the child controls are disposed by
            // the base Form disposal.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formFederatedSearch));
            this.txtQuery = new TextBoxX();
            this.panelEx1 = new PanelEx();
            this.expandablePanel4 = new ExpandablePanel();
            this.panel_MSKB = new Panel();
            this.panel8 = new Panel();
            this.expandablePanel2 = new ExpandablePanel();
            this.panel_Journals = new Panel();
            this.panel4 = new Panel();
            this.expandablePanel1 = new ExpandablePanel();
            this.panel_Tickets = new Panel();
            this.panelEx2 = new PanelEx();
            this.SpinningProgress1 = new SpinningProgress();
            this.lbLoad = new Label();
            this.webBrowser1 = new WebBrowser();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.panelEx1.SuspendLayout();
            this.expandablePanel4.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();

            // txtQuery
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.ButtonCustom.Enabled = false;
            this.txtQuery.ButtonCustom.Text = "Go";
            this.txtQuery.ButtonCustom.Visible = true;
            this.txtQuery.ButtonCustom2.Text = "Reset";
            this.txtQuery.Dock = DockStyle.Top;
            this.txtQuery.Location = new Point(0, 0);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new Size(498, 20);
            this.txtQuery.TabIndex = 6;
            this.txtQuery.WatermarkFont = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtQuery.WatermarkText = "Search";
            this.txtQuery.KeyPress += new KeyPressEventHandler(this.TxtQueryKeyPress);
            this.txtQuery.ButtonCustomClick += new EventHandler(this.TxtQueryButtonCustomClick);
            this.txtQuery.TextChanged += new EventHandler(this.TxtQueryTextChanged);

            // panelEx1
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.expandablePanel4);
            this.panelEx1.Controls.Add(this.panel8);
            this.panelEx1.Controls.Add(this.expandablePanel2);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Controls.Add(this.expandablePanel1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 24);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new Padding(3);
            this.panelEx1.Size = new Size(498, 657);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = Color.Transparent;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.FromArgb(179, 199, 225);
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 7;

            // expandablePanel4
            this.expandablePanel4.ButtonImageCollapse = ((Image)(resources.GetObject("expandablePanel4.ButtonImageCollapse")));
            this.expandablePanel4.ButtonImageExpand = ((Image)(resources.GetObject("expandablePanel4.ButtonImageExpand")));
            this.expandablePanel4.CanvasColor = SystemColors.Control;
            this.expandablePanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.expandablePanel4.Controls.Add(this.panel_MSKB);
            this.expandablePanel4.Dock = DockStyle.Top;
            this.expandablePanel4.ExpandButtonVisible = false;
            this.expandablePanel4.Expanded = false;
            this.expandablePanel4.ExpandedBounds = new Rectangle(3, 71, 460, 196);
            this.expandablePanel4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel4.Location = new Point(3, 63);
            this.expandablePanel4.Name = "expandablePanel4";
            this.expandablePanel4.Size = new Size(492, 26);
            this.expandablePanel4.Style.Alignment = StringAlignment.Center;
            this.expandablePanel4.Style.BackColor1.Color = Color.White;
            this.expandablePanel4.Style.BackColor2.Color = Color.White;
            this.expandablePanel4.Style.Border = eBorderType.SingleLine;
            this.expandablePanel4.Style.BorderColor.Color = Color.FromArgb(119, 147, 185);
            this.expandablePanel4.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.expandablePanel4.Style.GradientAngle = 90;
            this.expandablePanel4.TabIndex = 11;
            this.expandablePanel4.TitleStyle.BackColor1.Alpha = ((byte)(0));
            this.expandablePanel4.TitleStyle.BackColor1.Color = Color.Transparent;
            this.expandablePanel4.TitleStyle.BackColor2.Alpha = ((byte)(0));
            this.expandablePanel4.TitleStyle.BackColor2.Color = Color.Transparent;
            this.expandablePanel4.TitleStyle.Border = eBorderType.RaisedInner;
            this.expandablePanel4.TitleStyle.BorderColor.Alpha = ((byte)(0));
            this.expandablePanel4.TitleStyle.BorderColor.Color = Color.Transparent;
            this.expandablePanel4.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel4.TitleStyle.GradientAngle = 90;
            this.expandablePanel4.TitleStyle.MarginLeft = 4;
            this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> 0 results";
            this.expandablePanel4.ExpandedChanged += new ExpandChangeEventHandler(this.ExpandablePanel4ExpandedChanged);

            // panel_MSKB
            this.panel_MSKB.Dock = DockStyle.Fill;
            this.panel_MSKB.Location = new Point(0, 26);
            this.panel_MSKB.Name = "panel_MSKB";
            this.panel_MSKB.Size = new Size(460, 0);
            this.panel_MSKB.TabIndex = 1;

            // panel8
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(3, 59);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(492, 4);
            this.panel8.TabIndex = 12;

            // expandablePanel2
            this.expandablePanel2.ButtonImageCollapse = ((Image)(resources.GetObject("expandablePanel2.ButtonImageCollapse")));
            this.expandablePanel2.ButtonImageExpand = ((Image)(resources.GetObject("expandablePanel2.ButtonImageExpand")));
            this.expandablePanel2.CanvasColor = SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.panel_Journals);
            this.expandablePanel2.Dock = DockStyle.Top;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.Expanded = false;
            this.expandablePanel2.ExpandedBounds = new Rectangle(3, 37, 460, 196);
            this.expandablePanel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel2.Location = new Point(3, 33);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new Size(492, 26);
            this.expandablePanel2.Style.Alignment = StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.Color = Color.White;
            this.expandablePanel2.Style.BackColor2.Color = Color.White;
            this.expandablePanel2.Style.Border = eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.Color = Color.FromArgb(119, 147, 185);
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 9;
            this.expandablePanel2.TitleStyle.BackColor1.Alpha = ((byte)(0));
            this.expandablePanel2.TitleStyle.BackColor1.Color = Color.Transparent;
            this.expandablePanel2.TitleStyle.BackColor2.Alpha = ((byte)(0));
            this.expandablePanel2.TitleStyle.BackColor2.Color = Color.Transparent;
            this.expandablePanel2.TitleStyle.Border = eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.Alpha = ((byte)(0));
            this.expandablePanel2.TitleStyle.BorderColor.Color = Color.Transparent;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleStyle.MarginLeft = 4;
            this.expandablePanel2.TitleText = "<b>Journals</b> 0 results";
            this.expandablePanel2.ExpandedChanged += new ExpandChangeEventHandler(this.ExpandablePanel2ExpandedChanged);

            // panel_Journals
            this.panel_Journals.Dock = DockStyle.Fill;
            this.panel_Journals.Location = new Point(0, 26);
            this.panel_Journals.Name = "panel_Journals";
            this.panel_Journals.Size = new Size(460, 0);
            this.panel_Journals.TabIndex = 2;

            // panel4
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(3, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(492, 4);
            this.panel4.TabIndex = 10;

            // expandablePanel1
            this.expandablePanel1.ButtonImageCollapse = ((Image)(resources.GetObject("expandablePanel1.ButtonImageCollapse")));
            this.expandablePanel1.ButtonImageExpand = ((Image)(resources.GetObject("expandablePanel1.ButtonImageExpand")));
            this.expandablePanel1.CanvasColor = SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.panel_Tickets);
            this.expandablePanel1.Dock = DockStyle.Top;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new Rectangle(3, 3, 460, 190);
            this.expandablePanel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.Location = new Point(3, 3);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new Size(492, 26);
            this.expandablePanel1.Style.Alignment = StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.Color = Color.White;
            this.expandablePanel1.Style.BackColor2.Color = Color.White;
            this.expandablePanel1.Style.Border = eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.Color = Color.FromArgb(119, 147, 185);
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 8;
            this.expandablePanel1.TitleStyle.BackColor1.Alpha = ((byte)(0));
            this.expandablePanel1.TitleStyle.BackColor1.Color = Color.Transparent;
            this.expandablePanel1.TitleStyle.BackColor2.Alpha = ((byte)(0));
            this.expandablePanel1.TitleStyle.BackColor2.Color = Color.Transparent;
            this.expandablePanel1.TitleStyle.Border = eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.Alpha = ((byte)(0));
            this.expandablePanel1.TitleStyle.BorderColor.Color = Color.Transparent;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleStyle.MarginLeft = 4;
            this.expandablePanel1.TitleText = "<b>Tickets</b> 0 results";
            this.expandablePanel1.ExpandedChanged += new ExpandChangeEventHandler(this.ExpandablePanel1ExpandedChanged);

            // panel_Tickets
            this.panel_Tickets.Dock = DockStyle.Fill;
            this.panel_Tickets.Location = new Point(0, 26);
            this.panel_Tickets.Name = "panel_Tickets";
            this.panel_Tickets.Size = new Size(460, 0);
            this.panel_Tickets.TabIndex = 2;

            // panelEx2
            this.panelEx2.AutoScroll = true;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.SpinningProgress1);
            this.panelEx2.Controls.Add(this.lbLoad);
            this.panelEx2.Controls.Add(this.webBrowser1);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new Padding(1);
            this.panelEx2.Size = new Size(427, 681);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.FromArgb(179, 199, 225);
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;

            // SpinningProgress1
            this.SpinningProgress1.Anchor = AnchorStyles.Top;
            this.SpinningProgress1.BackColor = Color.White;
            this.SpinningProgress1.Location = new Point(198, 304);
            this.SpinningProgress1.Name = "SpinningProgress1";
            this.SpinningProgress1.Size = new Size(30, 30);
            this.SpinningProgress1.TabIndex = 9;
            this.SpinningProgress1.TransistionSegment = 11;
            this.SpinningProgress1.Visible = false;

            // lbLoad
            this.lbLoad.Anchor = AnchorStyles.Top;
            this.lbLoad.BackColor = Color.White;
            this.lbLoad.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbLoad.Location = new Point(116, 348);
            this.lbLoad.Name = "lbLoad";
            this.lbLoad.Size = new Size(195, 23);
            this.lbLoad.TabIndex = 8;
            this.lbLoad.Text = "Searching... Please Wait...";
            this.lbLoad.TextAlign = ContentAlignment.MiddleCenter;
            this.lbLoad.Visible = false;

            // webBrowser1
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(1, 1);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(425, 679);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;

            // splitContainer1
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panelEx1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtQuery);
            this.splitContainer1.Panel1MinSize = 255;
            this.splitContainer1.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer1.Size = new Size(929, 681);
            this.splitContainer1.SplitterDistance = 498;
            this.splitContainer1.TabIndex = 10;

            // panel1
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(498, 4);
            this.panel1.TabIndex = 13;

            // formFederatedSearch
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(933, 685);
            this.Controls.Add(this.splitContainer1);
            this.Name = "formFederatedSearch";
            this.Padding = new Padding(2);
            this.Text = "Search";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FormFederatedSearchLoad);
            this.panelEx1.ResumeLayout(false);
            this.expandablePanel4.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// On load procedure.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void FormFederatedSearchLoad(object sender, EventArgs e)
        {
            // Reapplies the empty titles and the closed, non-expandable state, so the form opens
            // with three sections that cannot be opened until a search finds results.
            this.expandablePanel1.TitleText = "<b>Tickets</b> 0 results";
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.ExpandOnTitleClick = false;
            this.expandablePanel1.Expanded = false;
            this.expandablePanel2.TitleText = "<b>Journals</b> 0 results";
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.ExpandOnTitleClick = false;
            this.expandablePanel2.Expanded = false;
            this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> 0 results";
            this.expandablePanel4.ExpandButtonVisible = false;
            this.expandablePanel4.ExpandOnTitleClick = false;
            this.expandablePanel4.Expanded = false;
            // Removes the raised title border that the designer set, leaving flat section headers.
            this.expandablePanel1.TitleStyle.Border = eBorderType.None;
            this.expandablePanel1.ExpandButton.HotTrackingStyle = eHotTrackingStyle.Color;
            this.expandablePanel2.TitleStyle.Border = eBorderType.None;
            this.expandablePanel2.ExpandButton.HotTrackingStyle = eHotTrackingStyle.Color;
            this.expandablePanel4.TitleStyle.Border = eBorderType.None;
            this.expandablePanel4.ExpandButton.HotTrackingStyle = eHotTrackingStyle.Color;
        }

        /// <summary>
        /// Searches the database with the passed in string.
        /// </summary>
        public void Query()
        {
            // The results area is hidden and the progress indicators are shown for as long as the
            // searches last.
            this.lbLoad.Visible = true;
            this.SpinningProgress1.Visible = true;
            this.panelEx1.Visible = false;

            // Each section is reset and its result panel cleared before searching, because the
            // Search_ methods only add controls; without the Clear calls, results from earlier
            // queries would pile up under new ones. Clear only removes them, so they are disposed.
            foreach (Panel results in new[] { this.panel_Tickets, this.panel_Journals, this.panel_MSKB })
            {
                for (int i = results.Controls.Count - 1; i >= 0; i--)
                {
                    results.Controls[i].Dispose();
                }
            }

            // Each section returns to its unsearched state; a Search_ method turns expansion back
            // on only when it finds something.
            this.expandablePanel1.TitleText = "<b>Tickets</b> 0 results";
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.ExpandOnTitleClick = false;
            this.expandablePanel1.Expanded = false;
            this.panel_Tickets.Controls.Clear();

            this.expandablePanel2.TitleText = "<b>Journals</b> 0 results";
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.ExpandOnTitleClick = false;
            this.expandablePanel2.Expanded = false;
            this.panel_Journals.Controls.Clear();

            this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> 0 results";
            this.expandablePanel4.ExpandButtonVisible = false;
            this.expandablePanel4.ExpandOnTitleClick = false;
            this.expandablePanel4.Expanded = false;
            this.panel_MSKB.Controls.Clear();

            // The three searches run one after another on the calling thread, and each one sets
            // its own section title and expand state. If one of them throws, the ones after it
            // do not run; the failure is shown and the results found so far are shown below.
            try
            {
                this.Search_Tickets(this.txtQuery.Text);
                this.Search_Journals(this.txtQuery.Text);
                this.Search_MSKB(this.txtQuery.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The search could not be completed: " + ex.Message, "Search", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Runs whether the searches succeeded or failed, so the results area always comes back
            // and the spinner always goes away.
            this.panelEx1.Visible = true;
            this.lbLoad.Visible = false;
            this.SpinningProgress1.Visible = false;
        }

        /// <summary>
        /// On KeyPress, check if enter is used and then query.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System Key Press Event Arguments.</param>
        private void TxtQueryKeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key. Empty text stops here, but whitespace-only text still runs a
            // search, for example with " " as the pattern.
            if (e.KeyChar == '\r')
            {
                if (string.IsNullOrEmpty(this.txtQuery.Text))
                {
                    return;
                }

                this.Query();
            }
        }

        /// <summary>
        /// On button click, run query.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void TxtQueryButtonCustomClick(object sender, EventArgs e)
        {
            // Reachable only with text in the box, because TxtQueryTextChanged keeps the button
            // disabled while the box is empty.
            this.Query();
        }

        /// <summary>
        /// On expand change, change the size of the expanded panel.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Dotnetbar.NET ExpandedChangeEventArgs.</param>
        private void ExpandablePanel4ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            // Collapsing needs no work here. On expand, the height becomes the title plus all
            // result heights: with a 26-pixel title and three 60-pixel results, 26 + 180 = 206.
            if (e.NewExpandedValue)
            {
                int extraHeight = 0;
                foreach (Control control in this.panel_MSKB.Controls)
                {
                    extraHeight += control.Size.Height;
                }

                this.expandablePanel4.Size = new Size(this.expandablePanel4.Size.Width, this.expandablePanel4.TitleHeight + extraHeight);
            }
        }

        /// <summary>
        /// On expand change, change the size of the expanded panel.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Dotnetbar.NET ExpandedChangeEventArgs.</param>
        private void ExpandablePanel2ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            if (e.NewExpandedValue)
            {
                int extraHeight = 0;
                foreach (Control control in this.panel_Journals.Controls)
                {
                    extraHeight += control.Size.Height;
                }

                this.expandablePanel2.Size = new Size(this.expandablePanel2.Size.Width, this.expandablePanel2.TitleHeight + extraHeight);
            }
        }

        /// <summary>
        /// On expand change, change the size of the expanded panel.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Dotnetbar.NET ExpandedChangeEventArgs.</param>
        private void ExpandablePanel1ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            if (e.NewExpandedValue)
            {
                int extraHeight = 0;
                foreach (Control control in this.panel_Tickets.Controls)
                {
                    extraHeight += control.Size.Height;
                }

                this.expandablePanel1.Size = new Size(this.expandablePanel1.Size.Width, this.expandablePanel1.TitleHeight + extraHeight);
            }
        }

        /// <summary>
        /// If there is no text, disable the search button.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void TxtQueryTextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so clearing the box disables Go at once and typing one character
            // enables it again.
            if (string.IsNullOrEmpty(this.txtQuery.Text))
            {
                this.txtQuery.ButtonCustom.Enabled = false;
                return;
            }

            this.txtQuery.ButtonCustom.Enabled = true;
        }

        /// <summary>
        /// Query the tickets database.
        /// </summary>
        /// <param name="SearchString">Search string to query database with.</param>
        private void Search_Tickets(string SearchString)
        {
            // Connect to the database using a connection object.  Also declare various ADO.NET objects.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Variables.IgnitionDeskDB);
            // Fill adds one table per result set; the single SELECT here yields one table, so the
            // loop below runs once.
            System.Data.DataSet Access_dataset = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter Access_dataadapter = null;

            // We need to query the database
            Access_dataadapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM Tickets WHERE (TicketID LIKE '%' + @SearchString + '%') OR (TicketIncident LIKE '%' + @SearchString + '%')", conn);
            // The search text goes in as a parameter and is never spliced into the SQL. A null
            // search becomes empty, giving the pattern '%%', which matches every row with a
            // non-null value in either column. Any % or _ in the text still acts as a LIKE
            // wildcard.
            Access_dataadapter.SelectCommand.Parameters.AddWithValue("@SearchString", SearchString ?? string.Empty);

            // Then we fill it, this essentially pipes the data layout into the ADO.NET.  Since our Query is small,
            // we can grab the whole of the rows of the result
            Access_dataadapter.Fill(Access_dataset);

            // Just loop all the DataTable objects in the DataSet object to get each Row
            foreach (System.Data.DataTable Access_DataTable in Access_dataset.Tables)
            {
                // The row count decides the title and access: 0 leaves the section closed, 1 gives
                // "1 result", 3 gives "3 results", and any nonzero count lets the button or the
                // title open the section.
                if (Access_DataTable.Rows.Count == 0)
                {
                    this.expandablePanel1.TitleText = "<b>Tickets</b> 0 results";
                    this.expandablePanel1.ExpandButtonVisible = false;
                    this.expandablePanel1.ExpandOnTitleClick = false;
                }
                else
                {
                    if (Access_DataTable.Rows.Count == 1)
                    {
                        this.expandablePanel1.TitleText = "<b>Tickets</b> " + Access_DataTable.Rows.Count + " result";
                    }
                    else
                    {
                        this.expandablePanel1.TitleText = "<b>Tickets</b> " + Access_DataTable.Rows.Count + " results";
                    }

                    this.expandablePanel1.ExpandButtonVisible = true;
                    this.expandablePanel1.ExpandOnTitleClick = true;
                }

                // For each each, add search results to the panel.
                foreach (System.Data.DataRow Access_DataRow in Access_DataTable.Rows)
                {
                    // Create search result object
                    SearchResult srTicket = new SearchResult();

                    // Set core attributes of the search result object
                    srTicket.TitleText = "Ticket #" + Access_DataRow["TicketID"];

                    // Create a new instance of the WYSIWYG/HTML Editor object
                    HtmlEditorControl heControl = new HtmlEditorControl();

                    // Populate the InnerHTML via accessor
                    heControl.InnerHtml = (string)Access_DataRow["TicketIncident"];
                    // The incident HTML is turned into plain text by loading it into an
                    // HtmlEditorControl and reading InnerText; the editor is disposed straight
                    // away because only the text is kept. TicketIncident must be a non-null string
                    // for the cast above, or the search ends through Query's handler.
                    srTicket.SearchImage = Resources.ResultType_Ticket;
                    srTicket.BodyText = heControl.InnerText;
                    heControl.Dispose();
                    srTicket.LocationText = "Ticket > " + Access_DataRow["TicketID"];
                    // Each result gets its own handler subscription; Query disposes these controls
                    // before the next search.
                    srTicket.Click += this.SrTicketClick;
                    srTicket.Dock = DockStyle.Top;
                    // SrTicketClick reads this back through Convert.ToInt32.
                    srTicket.Tag = Access_DataRow["TicketID"];

                    // Add the result to the result panel
                    this.panel_Tickets.Controls.Add(srTicket);
                }
            }

            // Close the connection
            conn.Close();
        }

        /// <summary>
        /// On click, open the ticket clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void SrTicketClick(object sender, EventArgs e)
        {
            // sender is always a SearchResult, because only Search_Tickets attaches this handler.
            SearchResult clickedResult = (SearchResult)sender;

            // For a TicketID of 42, the Tag converts to 42. When FindTicketForm gives null, a new
            // ticket form opens as a child of the main window; otherwise the existing form is
            // brought forward, so one ticket never gets two windows from here.
            if (Program.frmMain.FindTicketForm(Convert.ToInt32(clickedResult.Tag)) == null)
            {
                formTicket newForm = new formTicket(Convert.ToInt32(clickedResult.Tag), null);
                newForm.MdiParent = Program.frmMain;
                newForm.Show();
            }
            else
            {
                Program.frmMain.FindTicketForm(Convert.ToInt32(clickedResult.Tag)).Activate();
            }
        }

        /// <summary>
        /// Search the journals database.
        /// </summary>
        /// <param name="SearchString">String to search database with.</param>
        private void Search_Journals(string SearchString)
        {
            // Connect to the database using a connection object.  Also declare various ADO.NET objects.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Variables.IgnitionDeskDB);
            // Same pattern as Search_Tickets, run against Journals and matched on Title and
            // ExternalNotes.
            System.Data.DataSet Access_dataset = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter Access_dataadapter = null;

            // We need to query the database
            Access_dataadapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM Journals WHERE (Title LIKE '%' + @SearchString + '%') OR (ExternalNotes LIKE '%' + @SearchString + '%')", conn);
            // A null search becomes empty here too, and wildcard characters typed by the user keep
            // their LIKE meaning.
            Access_dataadapter.SelectCommand.Parameters.AddWithValue("@SearchString", SearchString ?? string.Empty);

            // Then we fill it, this essentially pipes the data layout into the ADO.NET.  Since our Query is small,
            // we can grab the whole of the rows of the result
            Access_dataadapter.Fill(Access_dataset);

            // Just loop all the DataTable objects in the DataSet object to get each Row
            foreach (System.Data.DataTable Access_DataTable in Access_dataset.Tables)
            {
                // Same counting rule as for tickets: 0 closes the section, 1 reads "1 result", and
                // a larger count uses the plural.
                if (Access_DataTable.Rows.Count == 0)
                {
                    this.expandablePanel2.TitleText = "<b>Journals</b> 0 results";
                    this.expandablePanel2.ExpandButtonVisible = false;
                    this.expandablePanel2.ExpandOnTitleClick = false;
                }
                else
                {
                    if (Access_DataTable.Rows.Count == 1)
                    {
                        this.expandablePanel2.TitleText = "<b>Journals</b> " + Access_DataTable.Rows.Count + " result";
                    }
                    else
                    {
                        this.expandablePanel2.TitleText = "<b>Journals</b> " + Access_DataTable.Rows.Count + " results";
                    }

                    this.expandablePanel2.ExpandButtonVisible = true;
                    this.expandablePanel2.ExpandOnTitleClick = true;
                }

                // For each each, add search results to the panel.
                foreach (System.Data.DataRow Access_DataRow in Access_DataTable.Rows)
                {
                    // Create search result object
                    SearchResult srJournal = new SearchResult();

                    // Set core attributes of the search result object
                    srJournal.TitleText = (string)Access_DataRow["Title"];

                    // Create a new instance of the WYSIWYG/HTML Editor object
                    HtmlEditorControl heControl = new HtmlEditorControl();

                    // Populate the InnerHTML via accessor
                    heControl.InnerHtml = (string)Access_DataRow["ExternalNotes"];

                    // ExternalNotes and Title must both be non-null strings for their casts, or
                    // the search ends through Query's handler. The notes HTML becomes plain text
                    // through the editor, which is then disposed.
                    srJournal.SearchImage = Resources.ResultType_Journal;
                    srJournal.BodyText = heControl.InnerText;
                    heControl.Dispose();
                    // For TicketID 42 and Title "Call back", this reads "Ticket > 42 > Journals >
                    // Call back".
                    srJournal.LocationText = "Ticket > " + Access_DataRow["TicketID"] + " > Journals > " + (string)Access_DataRow["Title"];
                    srJournal.Click += this.SrJournalClick;
                    srJournal.Dock = DockStyle.Top;
                    // Tag holds the parent ticket's ID, not a journal ID, so clicking a journal
                    // opens its ticket.
                    srJournal.Tag = Access_DataRow["TicketID"];

                    // Add the search result to the result panel
                    this.panel_Journals.Controls.Add(srJournal);
                }
            }

            // Close the connection
            conn.Close();
        }

        /// <summary>
        /// On click of result, open the ticket of the clicked journal.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void SrJournalClick(object sender, EventArgs e)
        {
            // Same lookup as SrTicketClick, so a ticket found both directly and through a journal
            // still opens in one single form.
            SearchResult clickedResult = (SearchResult)sender;

            if (Program.frmMain.FindTicketForm(Convert.ToInt32(clickedResult.Tag)) == null)
            {
                formTicket newForm = new formTicket(Convert.ToInt32(clickedResult.Tag), null);
                newForm.MdiParent = Program.frmMain;
                newForm.Show();
            }
            else
            {
                Program.frmMain.FindTicketForm(Convert.ToInt32(clickedResult.Tag)).Activate();
            }
        }

        /// <summary>
        /// Search the MSKB libray.
        /// </summary>
        /// <param name="SearchString">String to search library with.</param>
        private void Search_MSKB(string SearchString)
        {
            // The request is the configured URL plus a fixed query string. Only the user text is
            // escaped, so "disk full" becomes "disk%20full", and spaces or & in the text cannot
            // split the parameters.
            this.rssReader = new XmlTextReader(Settings.Default.MSKB_SearchURL + "?q=site%3Asupport.microsoft.com+" + Uri.EscapeDataString(SearchString) + "+language%3Aen&num=10&format=rss&AppId=YOUR_APP_ID");
            // Ignore makes the reader skip a DOCTYPE instead of processing it or failing on it.
            this.rssReader.DtdProcessing = DtdProcessing.Ignore;
            // A fresh document for each search, so no nodes from an earlier feed remain.
            this.rssDoc = new XmlDocument();
            // The feed is downloaded while Load reads it, on the calling thread. Network or XML
            // errors surface here as exceptions. Closing the reader closes the response.
            try
            {
                this.rssDoc.Load(this.rssReader);
            }
            finally
            {
                this.rssReader.Close();
            }

            // Loop through the XML document and get the parent RSS node; nodes of an earlier
            // search are not reused.
            this.nodeRss = null;
            this.nodeChannel = null;
            int i;
            // Only direct children of the document are checked; if several are named rss, the last
            // one wins. The channel loop below follows the same rule.
            for (i = 0; i < this.rssDoc.ChildNodes.Count; i++)
            {
                if (this.rssDoc.ChildNodes[i].Name == "rss")
                {
                    this.nodeRss = this.rssDoc.ChildNodes[i];
                }
            }

            // Loop through to get the now attached channel node from the parent RSS node
            for (i = 0; this.nodeRss != null && i < this.nodeRss.ChildNodes.Count; i++)
            {
                if (this.nodeRss.ChildNodes[i].Name == "channel")
                {
                    this.nodeChannel = this.nodeRss.ChildNodes[i];
                }
            }

            // A response that is no RSS feed fails the search, as a network or XML error does.
            if (this.nodeChannel == null)
            {
                // Thrown from Search_MSKB, so it reaches Query's catch like any other search
                // failure.
                throw new XmlException("The response is no RSS feed.");
            }

            // We didn't find anything so reset the title and disable expanding
            if (this.nodeChannel.ChildNodes.Count == 0)
            {
                // An empty channel closes the section; the count-based title further down sets the
                // same text again.
                this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> 0 results";
                this.expandablePanel4.ExpandButtonVisible = false;
                this.expandablePanel4.ExpandOnTitleClick = false;
            }

            // Count for the number of results
            int resultsCount = 0;
            // Only item children count as results; other channel children such as title or link
            // are skipped. Each item must contain title, link and description, because the indexer
            // returns null for a missing element and reading InnerText from it then throws.
            for (int x = 0; x < this.nodeChannel.ChildNodes.Count; x++)
            {
                if (this.nodeChannel.ChildNodes[x].Name == "item")
                {
                    this.nodeItem = this.nodeChannel.ChildNodes[x];

                    SearchResult srMSKB = new SearchResult();
                    srMSKB.TitleText = this.nodeItem["title"].InnerText;
                    srMSKB.LocationText = this.nodeItem["link"].InnerText;
                    srMSKB.BodyText = this.nodeItem["description"].InnerText;
                    // SrMSKBClick navigates to this address, so it must hold the item's full link.
                    srMSKB.LocationURL = this.nodeItem["link"].InnerText;
                    srMSKB.SearchImage = Resources.ResultType_Web;
                    srMSKB.Click += this.SrMSKBClick;
                    srMSKB.Dock = DockStyle.Top;

                    // Add the result to the result panel
                    this.panel_MSKB.Controls.Add(srMSKB);
                    // resultsCount counts only the parsed items, not any total the feed might
                    // report.
                    resultsCount = resultsCount + 1;
                }
            }

            // A channel holding a title, a link and three items gives resultsCount 3, so the
            // section can be opened and its title reads "3 results".
            if (resultsCount == 0)
            {
                this.expandablePanel4.ExpandButtonVisible = false;
                this.expandablePanel4.ExpandOnTitleClick = false;
            }
            else
            {
                this.expandablePanel4.ExpandButtonVisible = true;
                this.expandablePanel4.ExpandOnTitleClick = true;
            }

            // Because the engine will tell us X results, but the number we can parse is often far long from it's initial claim.
            // Which is due to unavailable data, most likely.
            if (resultsCount == 1)
            {
                this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> " + resultsCount + " result";
            }
            else
            {
                this.expandablePanel4.TitleText = "<b>Microsoft Help && Support</b> " + resultsCount + " results";
            }
        }

        /// <summary>
        /// On click, open the result into the internal browser.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">System EventArgs.</param>
        private void SrMSKBClick(object sender, EventArgs e)
        {
            // Feed results reuse the right-hand browser, which starts hidden; the first click
            // reveals it, and each later click replaces the page shown.
            SearchResult clickedResult = (SearchResult)sender;

            this.webBrowser1.Visible = true;
            this.webBrowser1.Navigate(clickedResult.LocationURL);
        }
    }
}
