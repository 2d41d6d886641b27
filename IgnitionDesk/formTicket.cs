/*
 * Builds the ticket form's controls: a header, a collapsible customer panel and five tabs, with
 * their event handlers wired.
 */
#pragma warning disable 0436

namespace IgnitionDesk
{
    public partial class formTicket
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTicket));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Jordan Avery",
            "Changed target date from '10/4/2008 12:57:00 PM' to '10/18/2008 12:00:02 PM'",
            "10/4/2008 12:00:00 PM"}, -1);
            this.Panel_TicketTitle = new DevComponents.DotNetBar.PanelEx();
            this.Persona_Ticket_Customer = new Microsoft.Samples.Office.UnifiedCommunications.PresenceControls.Persona();
            this.Rating1 = new TorriDor.UI.Rating();
            this.Bar2 = new DevComponents.DotNetBar.Bar();
            this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.BarTicket_ChangeCustomer = new DevComponents.DotNetBar.ButtonItem();
            this.BarTicket_MapCustomer = new DevComponents.DotNetBar.ButtonItem();
            this.BarTicket_Hyperlink = new DevComponents.DotNetBar.ButtonItem();
            this.pbCustomerType = new System.Windows.Forms.PictureBox();
            this.labelTrackerInformation = new System.Windows.Forms.Label();
            this.Panel_CustomerInformation = new DevComponents.DotNetBar.PanelEx();
            this.txtCustomer_Building = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustomer_City = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_Section = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelCustomer_Section = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_Division = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_Email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_Title = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_ADUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_Phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_FirstName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomer_LastName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.Panel_TicketTab = new DevComponents.DotNetBar.PanelEx();
            this.RibbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.btnTicketStatus = new DevComponents.DotNetBar.ButtonX();
            this.TabControl1 = new DevComponents.DotNetBar.TabControl();
            this.TabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Panel_Incident = new DevComponents.DotNetBar.PanelEx();
            this.btnEditMode = new DevComponents.DotNetBar.ButtonX();
            this.Label_Description = new DevComponents.DotNetBar.LabelX();
            this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.HtmlEditorControl_Incident = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Tree_Categories = new DevComponents.AdvTree.AdvTree();
            this.Node1 = new DevComponents.AdvTree.Node();
            this.Node3 = new DevComponents.AdvTree.Node();
            this.Node4 = new DevComponents.AdvTree.Node();
            this.Node2 = new DevComponents.AdvTree.Node();
            this.Node5 = new DevComponents.AdvTree.Node();
            this.Node6 = new DevComponents.AdvTree.Node();
            this.NodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.ElementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.EP_TicketInfo = new DevComponents.DotNetBar.ExpandablePanel();
            this.CategoryInput = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.Label_Category = new DevComponents.DotNetBar.LabelX();
            this.Target_Time = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.LabelX21 = new DevComponents.DotNetBar.LabelX();
            this.LabelX20 = new DevComponents.DotNetBar.LabelX();
            this.Target_Date = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.CBE_Sources = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Label_Source = new DevComponents.DotNetBar.LabelX();
            this.CBE_Impact = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Label_Priority = new DevComponents.DotNetBar.LabelX();
            this.Label_Impact = new DevComponents.DotNetBar.LabelX();
            this.CBE_Priority = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.TI_Incident = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.Panel_AssignmentList = new System.Windows.Forms.Panel();
            this.LabelX19 = new DevComponents.DotNetBar.LabelX();
            this.Label_Assignment_IsClosed = new DevComponents.DotNetBar.LabelX();
            this.LabelX18 = new DevComponents.DotNetBar.LabelX();
            this.LabelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtAssignment_LinkedJournal = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtAssignment_TimeSpent = new TorriDor.UI.DropDownCalculator();
            this.LabelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtAssignment_Resolved = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtAssignment_Acknowledge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAssignment_Cell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAssignment_Phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAssignment_Email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelWithDivider4 = new TorriDor.UI.LabelWithDivider(this.components);
            this.txtAssignment_Notes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelWithDivider3 = new TorriDor.UI.LabelWithDivider(this.components);
            this.LabelX14 = new DevComponents.DotNetBar.LabelX();
            this.LabelX13 = new DevComponents.DotNetBar.LabelX();
            this.LabelX12 = new DevComponents.DotNetBar.LabelX();
            this.LabelWithDivider2 = new TorriDor.UI.LabelWithDivider(this.components);
            this.txtAssignment_Username = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtAssignment_Group = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.LabelWithDivider1 = new TorriDor.UI.LabelWithDivider(this.components);
            this.Bar3 = new DevComponents.DotNetBar.Bar();
            this.Persona_Ticket_Assign_Creator = new Microsoft.Samples.Office.UnifiedCommunications.PresenceControls.Persona();
            this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.IC_Assignment_Navigate_Back = new DevComponents.DotNetBar.ButtonItem();
            this.btnAssignment_List = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.IC_Assignment_Navigate_Next = new DevComponents.DotNetBar.ButtonItem();
            this.IC_Assignment_UserInfo = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem_Assignment_DisplayName = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem_Assignment_Group = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.ControlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.IC_Assignment_Created = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem_Assignment_Created_By = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem_Assignment_Created_Date = new DevComponents.DotNetBar.LabelItem();
            this.IC_Assignment_Actions = new DevComponents.DotNetBar.ItemContainer();
            this.ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.btnAssignment_Actions_New = new DevComponents.DotNetBar.ButtonItem();
            this.btnAssignment_Actions_ClearResolution = new DevComponents.DotNetBar.ButtonItem();
            this.Panel_Assignments_None = new System.Windows.Forms.Panel();
            this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            this.TI_Assignments = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.Panel_JournalList = new DevComponents.DotNetBar.PanelEx();
            this.PanelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.HtmlEditorControl_Journal_External = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            this.Bar1 = new DevComponents.DotNetBar.Bar();
            this.Persona_Ticket_Journal = new Microsoft.Samples.Office.UnifiedCommunications.PresenceControls.Persona();
            this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.IC_Journal_Navigate_Back = new DevComponents.DotNetBar.ButtonItem();
            this.btnJournal_List = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.IC_Journal_Navigate_Next = new DevComponents.DotNetBar.ButtonItem();
            this.IC_Journal_Title = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem_JournalTitle = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.ControlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.IC_Journal_CreatedBy = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem_CreatedBy = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem_CreatedDate = new DevComponents.DotNetBar.LabelItem();
            this.IC_Journal_Actions = new DevComponents.DotNetBar.ItemContainer();
            this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.JournalActions_New = new DevComponents.DotNetBar.ButtonItem();
            this.JournalActions_Send_Customer = new DevComponents.DotNetBar.ButtonItem();
            this.JournalActions_Send_Assignee = new DevComponents.DotNetBar.ButtonItem();
            this.JournalActions_Admin_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.Panel_Journals_None = new System.Windows.Forms.Panel();
            this.btnJournals_Create = new DevComponents.DotNetBar.ButtonX();
            this.TI_Journals = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.LVE_Attachments = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.ImageList_Attachments_128 = new System.Windows.Forms.ImageList(this.components);
            this.TI_Attachments = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.LVE_Audit = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.CH_AUDIT_USER = new System.Windows.Forms.ColumnHeader();
            this.CH_AUDIT_ACTION = new System.Windows.Forms.ColumnHeader();
            this.CH_AUDIT_DATE = new System.Windows.Forms.ColumnHeader();
            this.TI_Audit = new DevComponents.DotNetBar.TabItem(this.components);
            this.HTML_Check_Incident = new System.Windows.Forms.Timer(this.components);
            this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.Panel_TicketTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomerType)).BeginInit();
            this.Panel_CustomerInformation.SuspendLayout();
            this.Panel_TicketTab.SuspendLayout();
            this.RibbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabControlPanel1.SuspendLayout();
            this.Panel_Incident.SuspendLayout();
            this.PanelEx2.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tree_Categories)).BeginInit();
            this.EP_TicketInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Target_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Target_Date)).BeginInit();
            this.TabControlPanel3.SuspendLayout();
            this.Panel_AssignmentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).BeginInit();
            this.Bar3.SuspendLayout();
            this.Panel_Assignments_None.SuspendLayout();
            this.TabControlPanel4.SuspendLayout();
            this.Panel_JournalList.SuspendLayout();
            this.PanelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
            this.Bar1.SuspendLayout();
            this.Panel_Journals_None.SuspendLayout();
            this.TabControlPanel6.SuspendLayout();
            this.TabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // Panel_TicketTitle
            this.Panel_TicketTitle.AllowDrop = true;
            this.Panel_TicketTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_TicketTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_TicketTitle.Controls.Add(this.Persona_Ticket_Customer);
            this.Panel_TicketTitle.Controls.Add(this.Rating1);
            this.Panel_TicketTitle.Controls.Add(this.Bar2);
            this.Panel_TicketTitle.Controls.Add(this.pbCustomerType);
            this.Panel_TicketTitle.Controls.Add(this.labelTrackerInformation);
            this.Panel_TicketTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_TicketTitle.Location = new System.Drawing.Point(0, 0);
            this.Panel_TicketTitle.MinimumSize = new System.Drawing.Size(0, 54);
            this.Panel_TicketTitle.Name = "Panel_TicketTitle";
            this.Panel_TicketTitle.Size = new System.Drawing.Size(895, 54);
            this.Panel_TicketTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_TicketTitle.Style.BackColor2.Color = System.Drawing.Color.White;
            this.Panel_TicketTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_TicketTitle.Style.Font =
            new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_TicketTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.Panel_TicketTitle.Style.GradientAngle = 90;
            this.Panel_TicketTitle.Style.LineAlignment = System.Drawing.StringAlignment.Near;
            this.Panel_TicketTitle.Style.MarginLeft = 76;
            this.Panel_TicketTitle.TabIndex = 2;
            this.Panel_TicketTitle.Text = "Ticket #12345 - Avery, Jordan";
            // Persona_Ticket_Customer
            this.Persona_Ticket_Customer.BackColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Customer.ForeColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Customer.FriendlyName = "";
            this.Persona_Ticket_Customer.Location = new System.Drawing.Point(57, 5);
            this.Persona_Ticket_Customer.MaximumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Customer.MinimumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Customer.Name = "Persona_Ticket_Customer";
            this.Persona_Ticket_Customer.SipUri = "";
            this.Persona_Ticket_Customer.Size = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Customer.TabIndex = 13;
            this.Persona_Ticket_Customer.Tagged = false;
            this.Persona_Ticket_Customer.TextStatus = "Unknown";
            this.Persona_Ticket_Customer.ToolTipStatus = true;
            this.Persona_Ticket_Customer.ToolTipText = "";
            // Rating1
            this.Rating1.BackColor = System.Drawing.Color.Transparent;
            this.Rating1.Location = new System.Drawing.Point(135, 29);
            this.Rating1.Name = "Rating1";
            this.Rating1.RatingEmpty = ((System.Drawing.Image)(resources.GetObject("Rating1.RatingEmpty")));
            this.Rating1.RatingFilled = ((System.Drawing.Image)(resources.GetObject("Rating1.RatingFilled")));
            this.Rating1.RatingValue = 0;
            this.Rating1.Size = new System.Drawing.Size(86, 20);
            this.Rating1.TabIndex = 12;
            // Bar2
            this.Bar2.BackColor = System.Drawing.Color.Transparent;
            this.Bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.Bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer2});
            this.Bar2.Location = new System.Drawing.Point(57, 26);
            this.Bar2.Name = "Bar2";
            this.Bar2.Size = new System.Drawing.Size(102, 26);
            this.Bar2.Stretch = true;
            this.Bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Bar2.TabIndex = 11;
            this.Bar2.TabStop = false;
            this.Bar2.Text = "Bar2";
            // ItemContainer2
            this.ItemContainer2.BeginGroup = true;
            this.ItemContainer2.Name = "ItemContainer2";
            this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BarTicket_ChangeCustomer,
            this.BarTicket_MapCustomer,
            this.BarTicket_Hyperlink});
            // BarTicket_ChangeCustomer
            this.BarTicket_ChangeCustomer.Image = ((System.Drawing.Image)(resources.GetObject("BarTicket_ChangeCustomer.Image")));
            this.BarTicket_ChangeCustomer.ImagePaddingHorizontal = 8;
            this.BarTicket_ChangeCustomer.Name = "BarTicket_ChangeCustomer";
            this.BarTicket_ChangeCustomer.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.BarTicket_ChangeCustomer.Click += new System.EventHandler(this.BarTicket_ChangeCustomer_Click);
            // BarTicket_MapCustomer
            this.BarTicket_MapCustomer.Image = ((System.Drawing.Image)(resources.GetObject("BarTicket_MapCustomer.Image")));
            this.BarTicket_MapCustomer.ImagePaddingHorizontal = 8;
            this.BarTicket_MapCustomer.Name = "BarTicket_MapCustomer";
            this.BarTicket_MapCustomer.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BarTicket_MapCustomer.Click += new System.EventHandler(this.BarTicket_MapCustomer_Click);
            // BarTicket_Hyperlink
            this.BarTicket_Hyperlink.Image = ((System.Drawing.Image)(resources.GetObject("BarTicket_Hyperlink.Image")));
            this.BarTicket_Hyperlink.ImagePaddingHorizontal = 8;
            this.BarTicket_Hyperlink.Name = "BarTicket_Hyperlink";
            this.BarTicket_Hyperlink.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 2, 0, 2);
            this.BarTicket_Hyperlink.Visible = false;
            this.BarTicket_Hyperlink.Click += new System.EventHandler(this.BarTicket_Hyperlink_Click);
            // pbCustomerType
            this.pbCustomerType.Image = ((System.Drawing.Image)(resources.GetObject("pbCustomerType.Image")));
            this.pbCustomerType.Location = new System.Drawing.Point(3, 3);
            this.pbCustomerType.Name = "pbCustomerType";
            this.pbCustomerType.Size = new System.Drawing.Size(48, 48);
            this.pbCustomerType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCustomerType.TabIndex = 4;
            this.pbCustomerType.TabStop = false;
            // labelTrackerInformation
            this.labelTrackerInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTrackerInformation.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrackerInformation.Location = new System.Drawing.Point(479, 3);
            this.labelTrackerInformation.Name = "labelTrackerInformation";
            this.labelTrackerInformation.Padding = new System.Windows.Forms.Padding(4);
            this.labelTrackerInformation.Size = new System.Drawing.Size(413, 48);
            this.labelTrackerInformation.TabIndex = 3;
            this.labelTrackerInformation.Text = "Received by {0}\r\non {1}";
            this.labelTrackerInformation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // Panel_CustomerInformation
            this.Panel_CustomerInformation.AllowDrop = true;
            this.Panel_CustomerInformation.AutoScroll = true;
            this.Panel_CustomerInformation.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_CustomerInformation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Building);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_City);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX8);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX9);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Section);
            this.Panel_CustomerInformation.Controls.Add(this.labelCustomer_Section);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Division);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX11);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Email);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX6);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Title);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX5);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_ADUsername);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX4);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_Phone);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX3);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_FirstName);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX2);
            this.Panel_CustomerInformation.Controls.Add(this.txtCustomer_LastName);
            this.Panel_CustomerInformation.Controls.Add(this.LabelX1);
            this.Panel_CustomerInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_CustomerInformation.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CustomerInformation.Location = new System.Drawing.Point(0, 54);
            this.Panel_CustomerInformation.Name = "Panel_CustomerInformation";
            this.Panel_CustomerInformation.Size = new System.Drawing.Size(895, 122);
            this.Panel_CustomerInformation.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CustomerInformation.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_CustomerInformation.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Panel_CustomerInformation.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_CustomerInformation.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_CustomerInformation.Style.GradientAngle = 90;
            this.Panel_CustomerInformation.TabIndex = 3;
            this.Panel_CustomerInformation.Tag = "1";
            this.Panel_CustomerInformation.Click += new System.EventHandler(this.Panel_CustomerInformation_Click);
            // txtCustomer_Building
            this.txtCustomer_Building.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Building.Border.Class = "TextBoxBorder";
            this.txtCustomer_Building.Location = new System.Drawing.Point(626, 96);
            this.txtCustomer_Building.Name = "txtCustomer_Building";
            this.txtCustomer_Building.ReadOnly = true;
            this.txtCustomer_Building.Size = new System.Drawing.Size(150, 21);
            this.txtCustomer_Building.TabIndex = 26;
            // txtCustomer_City
            this.txtCustomer_City.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_City.Border.Class = "TextBoxBorder";
            this.txtCustomer_City.Location = new System.Drawing.Point(470, 96);
            this.txtCustomer_City.Name = "txtCustomer_City";
            this.txtCustomer_City.ReadOnly = true;
            this.txtCustomer_City.Size = new System.Drawing.Size(150, 21);
            this.txtCustomer_City.TabIndex = 25;
            // LabelX8
            this.LabelX8.AutoSize = true;
            this.LabelX8.Location = new System.Drawing.Point(626, 81);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(47, 16);
            this.LabelX8.TabIndex = 21;
            this.LabelX8.Text = "Building";
            // LabelX9
            this.LabelX9.AutoSize = true;
            this.LabelX9.Location = new System.Drawing.Point(470, 81);
            this.LabelX9.Name = "LabelX9";
            this.LabelX9.Size = new System.Drawing.Size(24, 16);
            this.LabelX9.TabIndex = 19;
            this.LabelX9.Text = "City";
            // txtCustomer_Section
            this.txtCustomer_Section.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Section.Border.Class = "TextBoxBorder";
            this.txtCustomer_Section.Location = new System.Drawing.Point(229, 96);
            this.txtCustomer_Section.Name = "txtCustomer_Section";
            this.txtCustomer_Section.ReadOnly = true;
            this.txtCustomer_Section.Size = new System.Drawing.Size(235, 21);
            this.txtCustomer_Section.TabIndex = 18;
            // labelCustomer_Section
            this.labelCustomer_Section.AutoSize = true;
            this.labelCustomer_Section.Location = new System.Drawing.Point(229, 81);
            this.labelCustomer_Section.Name = "labelCustomer_Section";
            this.labelCustomer_Section.Size = new System.Drawing.Size(43, 16);
            this.labelCustomer_Section.TabIndex = 17;
            this.labelCustomer_Section.Text = "Section";
            // txtCustomer_Division
            this.txtCustomer_Division.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Division.Border.Class = "TextBoxBorder";
            this.txtCustomer_Division.Location = new System.Drawing.Point(7, 96);
            this.txtCustomer_Division.Name = "txtCustomer_Division";
            this.txtCustomer_Division.ReadOnly = true;
            this.txtCustomer_Division.Size = new System.Drawing.Size(216, 21);
            this.txtCustomer_Division.TabIndex = 16;
            // LabelX11
            this.LabelX11.AutoSize = true;
            this.LabelX11.Location = new System.Drawing.Point(7, 81);
            this.LabelX11.Name = "LabelX11";
            this.LabelX11.Size = new System.Drawing.Size(46, 16);
            this.LabelX11.TabIndex = 15;
            this.LabelX11.Text = "Division";
            // txtCustomer_Email
            this.txtCustomer_Email.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Email.Border.Class = "TextBoxBorder";
            this.txtCustomer_Email.Location = new System.Drawing.Point(459, 58);
            this.txtCustomer_Email.Name = "txtCustomer_Email";
            this.txtCustomer_Email.ReadOnly = true;
            this.txtCustomer_Email.Size = new System.Drawing.Size(406, 21);
            this.txtCustomer_Email.TabIndex = 12;
            // LabelX6
            this.LabelX6.AutoSize = true;
            this.LabelX6.Location = new System.Drawing.Point(459, 43);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(33, 16);
            this.LabelX6.TabIndex = 11;
            this.LabelX6.Text = "Email";
            // txtCustomer_Title
            this.txtCustomer_Title.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Title.Border.Class = "TextBoxBorder";
            this.txtCustomer_Title.Location = new System.Drawing.Point(7, 58);
            this.txtCustomer_Title.Name = "txtCustomer_Title";
            this.txtCustomer_Title.ReadOnly = true;
            this.txtCustomer_Title.Size = new System.Drawing.Size(446, 21);
            this.txtCustomer_Title.TabIndex = 10;
            // LabelX5
            this.LabelX5.AutoSize = true;
            this.LabelX5.Location = new System.Drawing.Point(7, 43);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(26, 16);
            this.LabelX5.TabIndex = 9;
            this.LabelX5.Text = "Title";
            // txtCustomer_ADUsername
            this.txtCustomer_ADUsername.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_ADUsername.Border.Class = "TextBoxBorder";
            this.txtCustomer_ADUsername.Location = new System.Drawing.Point(689, 20);
            this.txtCustomer_ADUsername.Name = "txtCustomer_ADUsername";
            this.txtCustomer_ADUsername.ReadOnly = true;
            this.txtCustomer_ADUsername.Size = new System.Drawing.Size(176, 21);
            this.txtCustomer_ADUsername.TabIndex = 8;
            // LabelX4
            this.LabelX4.AutoSize = true;
            this.LabelX4.Location = new System.Drawing.Point(689, 5);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(82, 16);
            this.LabelX4.TabIndex = 7;
            this.LabelX4.Text = "Account Name";
            // txtCustomer_Phone
            this.txtCustomer_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_Phone.Border.Class = "TextBoxBorder";
            this.txtCustomer_Phone.Location = new System.Drawing.Point(459, 20);
            this.txtCustomer_Phone.Name = "txtCustomer_Phone";
            this.txtCustomer_Phone.ReadOnly = true;
            this.txtCustomer_Phone.Size = new System.Drawing.Size(224, 21);
            this.txtCustomer_Phone.TabIndex = 6;
            // LabelX3
            this.LabelX3.AutoSize = true;
            this.LabelX3.Location = new System.Drawing.Point(459, 5);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(36, 16);
            this.LabelX3.TabIndex = 5;
            this.LabelX3.Text = "Phone";
            // txtCustomer_FirstName
            this.txtCustomer_FirstName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_FirstName.Border.Class = "TextBoxBorder";
            this.txtCustomer_FirstName.Location = new System.Drawing.Point(229, 20);
            this.txtCustomer_FirstName.Name = "txtCustomer_FirstName";
            this.txtCustomer_FirstName.ReadOnly = true;
            this.txtCustomer_FirstName.Size = new System.Drawing.Size(224, 21);
            this.txtCustomer_FirstName.TabIndex = 4;
            // LabelX2
            this.LabelX2.AutoSize = true;
            this.LabelX2.Location = new System.Drawing.Point(229, 5);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(63, 16);
            this.LabelX2.TabIndex = 3;
            this.LabelX2.Text = "First Name";
            // txtCustomer_LastName
            this.txtCustomer_LastName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomer_LastName.Border.Class = "TextBoxBorder";
            this.txtCustomer_LastName.Location = new System.Drawing.Point(7, 20);
            this.txtCustomer_LastName.Name = "txtCustomer_LastName";
            this.txtCustomer_LastName.ReadOnly = true;
            this.txtCustomer_LastName.Size = new System.Drawing.Size(216, 21);
            this.txtCustomer_LastName.TabIndex = 2;
            // LabelX1
            this.LabelX1.AutoSize = true;
            this.LabelX1.Location = new System.Drawing.Point(7, 5);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(61, 16);
            this.LabelX1.TabIndex = 1;
            this.LabelX1.Text = "Last Name";
            // ExpandableSplitter1
            this.ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExpandableSplitter1.ExpandableControl = this.Panel_CustomerInformation;
            this.ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpandableSplitter1.Location = new System.Drawing.Point(0, 176);
            this.ExpandableSplitter1.Name = "ExpandableSplitter1";
            this.ExpandableSplitter1.Size = new System.Drawing.Size(895, 3);
            this.ExpandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ExpandableSplitter1.TabIndex = 6;
            this.ExpandableSplitter1.TabStop = false;
            // Panel_TicketTab
            this.Panel_TicketTab.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_TicketTab.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_TicketTab.Controls.Add(this.RibbonClientPanel1);
            this.Panel_TicketTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_TicketTab.Location = new System.Drawing.Point(0, 179);
            this.Panel_TicketTab.Name = "Panel_TicketTab";
            this.Panel_TicketTab.Size = new System.Drawing.Size(895, 593);
            this.Panel_TicketTab.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_TicketTab.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_TicketTab.Style.BackColor2.Color = System.Drawing.Color.White;
            this.Panel_TicketTab.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_TicketTab.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_TicketTab.Style.GradientAngle = 90;
            this.Panel_TicketTab.TabIndex = 7;
            // RibbonClientPanel1
            this.RibbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.RibbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.RibbonClientPanel1.Controls.Add(this.btnTicketStatus);
            this.RibbonClientPanel1.Controls.Add(this.TabControl1);
            this.RibbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.RibbonClientPanel1.Name = "RibbonClientPanel1";
            this.RibbonClientPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.RibbonClientPanel1.Size = new System.Drawing.Size(895, 593);
            this.RibbonClientPanel1.TabIndex = 0;
            this.RibbonClientPanel1.Text = "RibbonClientPanel1";
            // btnTicketStatus
            this.btnTicketStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTicketStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTicketStatus.AutoCheckOnClick = true;
            this.btnTicketStatus.Checked = true;
            this.btnTicketStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnTicketStatus.Location = new System.Drawing.Point(742, 3);
            this.btnTicketStatus.Name = "btnTicketStatus";
            this.btnTicketStatus.Size = new System.Drawing.Size(148, 21);
            this.btnTicketStatus.TabIndex = 8;
            this.btnTicketStatus.Text = "Ticket is Open";
            this.btnTicketStatus.Click += new System.EventHandler(this.btnTicketStatus_Click);
            // TabControl1
            this.TabControl1.BackColor = System.Drawing.Color.Transparent;
            this.TabControl1.CanReorderTabs = false;
            this.TabControl1.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.TabControl1.ColorScheme.TabBackground2 = System.Drawing.Color.Transparent;
            this.TabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.TabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.TabControl1.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.White;
            this.TabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.TabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.TabControl1.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControl1.Controls.Add(this.TabControlPanel1);
            this.TabControl1.Controls.Add(this.TabControlPanel3);
            this.TabControl1.Controls.Add(this.TabControlPanel4);
            this.TabControl1.Controls.Add(this.TabControlPanel6);
            this.TabControl1.Controls.Add(this.TabControlPanel2);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.Location = new System.Drawing.Point(4, 4);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedTabFont =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabControl1.SelectedTabIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(887, 585);
            this.TabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.TabControl1.TabIndex = 0;
            this.TabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabControl1.Tabs.Add(this.TI_Incident);
            this.TabControl1.Tabs.Add(this.TI_Assignments);
            this.TabControl1.Tabs.Add(this.TI_Journals);
            this.TabControl1.Tabs.Add(this.TI_Attachments);
            this.TabControl1.Tabs.Add(this.TI_Audit);
            this.TabControl1.Text = "TabControl1";
            this.TabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.TabControl1_SelectedTabChanged);
            // TabControlPanel1
            this.TabControlPanel1.AutoScroll = true;
            this.TabControlPanel1.Controls.Add(this.Panel_Incident);
            this.TabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel1.Location = new System.Drawing.Point(0, 23);
            this.TabControlPanel1.Name = "TabControlPanel1";
            this.TabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel1.Size = new System.Drawing.Size(887, 562);
            this.TabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.TabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel1.Style.GradientAngle = 90;
            this.TabControlPanel1.TabIndex = 1;
            this.TabControlPanel1.TabItem = this.TI_Incident;
            // Panel_Incident
            this.Panel_Incident.AutoScroll = true;
            this.Panel_Incident.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Incident.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_Incident.Controls.Add(this.btnEditMode);
            this.Panel_Incident.Controls.Add(this.Label_Description);
            this.Panel_Incident.Controls.Add(this.PanelEx2);
            this.Panel_Incident.Controls.Add(this.PanelEx1);
            this.Panel_Incident.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Incident.Location = new System.Drawing.Point(1, 1);
            this.Panel_Incident.Name = "Panel_Incident";
            this.Panel_Incident.Padding = new System.Windows.Forms.Padding(4);
            this.Panel_Incident.Size = new System.Drawing.Size(885, 560);
            this.Panel_Incident.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Incident.Style.BackColor1.Alpha = 0;
            this.Panel_Incident.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.Panel_Incident.Style.BackColor2.Alpha = 0;
            this.Panel_Incident.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.Panel_Incident.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Incident.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Incident.Style.GradientAngle = 90;
            this.Panel_Incident.TabIndex = 1;
            // btnEditMode
            this.btnEditMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditMode.AutoCheckOnClick = true;
            this.btnEditMode.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnEditMode.FocusCuesEnabled = false;
            this.btnEditMode.Font =
            new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditMode.Location = new System.Drawing.Point(564, 6);
            this.btnEditMode.Name = "btnEditMode";
            this.btnEditMode.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnEditMode.Size = new System.Drawing.Size(71, 15);
            this.btnEditMode.TabIndex = 81;
            this.btnEditMode.Text = "Edit Mode";
            this.btnEditMode.Visible = false;
            this.btnEditMode.Click += new System.EventHandler(this.btnEditMode_Click);
            this.btnEditMode.CheckedChanged += new System.EventHandler(this.btnEditMode_CheckedChanged);
            // Label_Description
            this.Label_Description.AntiAlias = false;
            this.Label_Description.AutoSize = true;
            this.Label_Description.Location = new System.Drawing.Point(5, 4);
            this.Label_Description.Name = "Label_Description";
            this.Label_Description.Size = new System.Drawing.Size(113, 16);
            this.Label_Description.TabIndex = 46;
            this.Label_Description.Text = "Incident Description";
            // PanelEx2
            this.PanelEx2.AllowDrop = true;
            this.PanelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelEx2.AntiAlias = false;
            this.PanelEx2.AutoScroll = true;
            this.PanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx2.Controls.Add(this.HtmlEditorControl_Incident);
            this.PanelEx2.Location = new System.Drawing.Point(5, 22);
            this.PanelEx2.Name = "PanelEx2";
            this.PanelEx2.Padding = new System.Windows.Forms.Padding(4);
            this.PanelEx2.Size = new System.Drawing.Size(630, 534);
            this.PanelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.PanelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx2.Style.GradientAngle = 90;
            this.PanelEx2.TabIndex = 4;
            // HtmlEditorControl_Incident
            this.HtmlEditorControl_Incident.BodyFont =
            new Microsoft.ConsultingServices.HtmlEditor.HtmlFontProperty("Verdana", Microsoft.ConsultingServices.HtmlEditor.HtmlFontSize.xSmall, false, false, false, false, false, false);
            this.HtmlEditorControl_Incident.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditorControl_Incident.InnerText = null;
            this.HtmlEditorControl_Incident.Location = new System.Drawing.Point(4, 4);
            this.HtmlEditorControl_Incident.Name = "HtmlEditorControl_Incident";
            this.HtmlEditorControl_Incident.NavigateAction = Microsoft.ConsultingServices.HtmlEditor.NavigateActionOption.NewWindow;
            this.HtmlEditorControl_Incident.Size = new System.Drawing.Size(622, 526);
            this.HtmlEditorControl_Incident.TabIndex = 0;
            this.HtmlEditorControl_Incident.Validated += new System.EventHandler(this.HtmlEditorControl_Incident_Validated);
            this.HtmlEditorControl_Incident.Validating += new System.ComponentModel.CancelEventHandler(this.HtmlEditorControl_Incident_Validating);
            // PanelEx1
            this.PanelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelEx1.AntiAlias = false;
            this.PanelEx1.AutoScroll = true;
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.Tree_Categories);
            this.PanelEx1.Controls.Add(this.EP_TicketInfo);
            this.PanelEx1.Location = new System.Drawing.Point(640, 4);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Padding = new System.Windows.Forms.Padding(2);
            this.PanelEx1.Size = new System.Drawing.Size(240, 552);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 2;
            // Tree_Categories
            this.Tree_Categories.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.Tree_Categories.AllowDrop = true;
            this.Tree_Categories.BackColor = System.Drawing.SystemColors.Window;
            this.Tree_Categories.BackgroundStyle.Class = "TreeCustom";
            this.Tree_Categories.DragDropEnabled = false;
            this.Tree_Categories.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.Tree_Categories.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.Tree_Categories.Location = new System.Drawing.Point(14, 290);
            this.Tree_Categories.Name = "Tree_Categories";
            this.Tree_Categories.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node1,
            this.Node2});
            this.Tree_Categories.NodesConnector = this.NodeConnector1;
            this.Tree_Categories.NodeStyle = this.ElementStyle1;
            this.Tree_Categories.PathSeparator = ";";
            this.Tree_Categories.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.HighlightCells;
            this.Tree_Categories.Size = new System.Drawing.Size(206, 251);
            this.Tree_Categories.Styles.Add(this.ElementStyle1);
            this.Tree_Categories.TabIndex = 50;
            this.Tree_Categories.Text = "AdvTree1";
            this.Tree_Categories.Visible = false;
            this.Tree_Categories.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.Tree_Categories_AfterNodeSelect);
            this.Tree_Categories.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.Tree_Categories_NodeClick);
            // Node1
            this.Node1.Expanded = true;
            this.Node1.Name = "Node1";
            this.Node1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node3});
            this.Node1.Selectable = false;
            this.Node1.Text = "Incident";
            // Node3
            this.Node3.Expanded = true;
            this.Node3.Name = "Node3";
            this.Node3.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node4});
            this.Node3.Selectable = false;
            this.Node3.Text = "Desktop Hardware";
            // Node4
            this.Node4.Expanded = true;
            this.Node4.Name = "Node4";
            this.Node4.Text = "Desktop";
            // Node2
            this.Node2.Name = "Node2";
            this.Node2.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node5});
            this.Node2.Selectable = false;
            this.Node2.Text = "Service Request";
            // Node5
            this.Node5.Expanded = true;
            this.Node5.Name = "Node5";
            this.Node5.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node6});
            this.Node5.Selectable = false;
            this.Node5.Text = "Desktop Software";
            // Node6
            this.Node6.Expanded = true;
            this.Node6.Name = "Node6";
            this.Node6.Text = "Install Software";
            // NodeConnector1
            this.NodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // ElementStyle1
            this.ElementStyle1.Name = "ElementStyle1";
            this.ElementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // EP_TicketInfo
            this.EP_TicketInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.EP_TicketInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.EP_TicketInfo.Controls.Add(this.CategoryInput);
            this.EP_TicketInfo.Controls.Add(this.Label_Category);
            this.EP_TicketInfo.Controls.Add(this.Target_Time);
            this.EP_TicketInfo.Controls.Add(this.LabelX21);
            this.EP_TicketInfo.Controls.Add(this.LabelX20);
            this.EP_TicketInfo.Controls.Add(this.Target_Date);
            this.EP_TicketInfo.Controls.Add(this.CBE_Sources);
            this.EP_TicketInfo.Controls.Add(this.Label_Source);
            this.EP_TicketInfo.Controls.Add(this.CBE_Impact);
            this.EP_TicketInfo.Controls.Add(this.Label_Priority);
            this.EP_TicketInfo.Controls.Add(this.Label_Impact);
            this.EP_TicketInfo.Controls.Add(this.CBE_Priority);
            this.EP_TicketInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.EP_TicketInfo.ExpandOnTitleClick = true;
            this.EP_TicketInfo.Location = new System.Drawing.Point(2, 2);
            this.EP_TicketInfo.Name = "EP_TicketInfo";
            this.EP_TicketInfo.Size = new System.Drawing.Size(236, 281);
            this.EP_TicketInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.EP_TicketInfo.Style.BackColor1.Alpha = 0;
            this.EP_TicketInfo.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.EP_TicketInfo.Style.BackColor2.Alpha = 0;
            this.EP_TicketInfo.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.EP_TicketInfo.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.EP_TicketInfo.Style.BorderWidth = 0;
            this.EP_TicketInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.EP_TicketInfo.Style.GradientAngle = 90;
            this.EP_TicketInfo.TabIndex = 1;
            this.EP_TicketInfo.TitleStyle.BackColor1.Alpha = 0;
            this.EP_TicketInfo.TitleStyle.BackColor1.Color = System.Drawing.Color.Transparent;
            this.EP_TicketInfo.TitleStyle.BackColor2.Alpha = 0;
            this.EP_TicketInfo.TitleStyle.BackColor2.Color = System.Drawing.Color.Transparent;
            this.EP_TicketInfo.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.EP_TicketInfo.TitleStyle.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EP_TicketInfo.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.EP_TicketInfo.TitleStyle.GradientAngle = 90;
            this.EP_TicketInfo.TitleStyle.MarginLeft = 10;
            this.EP_TicketInfo.TitleText = "Ticket Information";
            // CategoryInput
            this.CategoryInput.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.CategoryInput.BackgroundStyle.Class = "TextBoxBorder";
            this.CategoryInput.ButtonDropDown.Visible = true;
            this.CategoryInput.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.CategoryInput.DropDownControl = this.Tree_Categories;
            this.CategoryInput.HidePromptOnLeave = true;
            this.CategoryInput.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.CategoryInput.Location = new System.Drawing.Point(12, 43);
            this.CategoryInput.Name = "CategoryInput";
            this.CategoryInput.ReadOnly = true;
            this.CategoryInput.Size = new System.Drawing.Size(206, 21);
            this.CategoryInput.TabIndex = 48;
            this.CategoryInput.Text = "";
            this.CategoryInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.CategoryInput.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.CategoryInput.Validating += new System.ComponentModel.CancelEventHandler(this.CategoryInput_Validating);
            this.CategoryInput.Validated += new System.EventHandler(this.CategoryInput_Validated);
            // Label_Category
            this.Label_Category.AutoSize = true;
            this.Label_Category.Location = new System.Drawing.Point(12, 27);
            this.Label_Category.Name = "Label_Category";
            this.Label_Category.Size = new System.Drawing.Size(52, 16);
            this.Label_Category.TabIndex = 45;
            this.Label_Category.Text = "Category";
            // Target_Time
            this.Target_Time.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Target_Time.AntiAlias = true;
            this.Target_Time.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Target_Time.Font =
            new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Target_Time.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.Target_Time.Location = new System.Drawing.Point(12, 249);
            this.Target_Time.LockUpdateChecked = false;
            this.Target_Time.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Target_Time.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Target_Time.MonthCalendar.ClearButtonVisible = true;
            this.Target_Time.MonthCalendar.DisplayMonth = new System.DateTime(2007, 10, 1, 0, 0, 0, 0);
            this.Target_Time.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Target_Time.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Target_Time.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Target_Time.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Target_Time.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Target_Time.MonthCalendar.TodayButtonVisible = true;
            this.Target_Time.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Target_Time.Name = "Target_Time";
            this.Target_Time.ShowUpDown = true;
            this.Target_Time.Size = new System.Drawing.Size(206, 20);
            this.Target_Time.TabIndex = 16;
            this.Target_Time.Validating += new System.ComponentModel.CancelEventHandler(this.Target_Time_Validating);
            this.Target_Time.Validated += new System.EventHandler(this.Target_Time_Validated);
            // LabelX21
            this.LabelX21.AutoSize = true;
            this.LabelX21.Location = new System.Drawing.Point(12, 232);
            this.LabelX21.Name = "LabelX21";
            this.LabelX21.Size = new System.Drawing.Size(69, 16);
            this.LabelX21.TabIndex = 44;
            this.LabelX21.Text = "Target Time";
            // LabelX20
            this.LabelX20.AutoSize = true;
            this.LabelX20.Location = new System.Drawing.Point(12, 194);
            this.LabelX20.Name = "LabelX20";
            this.LabelX20.Size = new System.Drawing.Size(68, 16);
            this.LabelX20.TabIndex = 41;
            this.LabelX20.Text = "Target Date";
            // Target_Date
            this.Target_Date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Target_Date.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Target_Date.ButtonDropDown.Visible = true;
            this.Target_Date.Location = new System.Drawing.Point(12, 211);
            this.Target_Date.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Target_Date.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Target_Date.MonthCalendar.ClearButtonVisible = true;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Target_Date.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Target_Date.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
            this.Target_Date.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Target_Date.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Target_Date.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Target_Date.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Target_Date.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Target_Date.MonthCalendar.TodayButtonVisible = true;
            this.Target_Date.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Target_Date.Name = "Target_Date";
            this.Target_Date.Size = new System.Drawing.Size(206, 21);
            this.Target_Date.TabIndex = 40;
            this.Target_Date.Validating += new System.ComponentModel.CancelEventHandler(this.Target_Date_Validating);
            this.Target_Date.Validated += new System.EventHandler(this.Target_Date_Validated);
            // CBE_Sources
            this.CBE_Sources.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBE_Sources.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBE_Sources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBE_Sources.FormattingEnabled = true;
            this.CBE_Sources.ItemHeight = 15;
            this.CBE_Sources.Location = new System.Drawing.Point(12, 167);
            this.CBE_Sources.Name = "CBE_Sources";
            this.CBE_Sources.Size = new System.Drawing.Size(206, 21);
            this.CBE_Sources.TabIndex = 38;
            this.CBE_Sources.Validating += new System.ComponentModel.CancelEventHandler(this.CBE_Sources_Validating);
            this.CBE_Sources.Validated += new System.EventHandler(this.CBE_Sources_Validated);
            // Label_Source
            this.Label_Source.AutoSize = true;
            this.Label_Source.Location = new System.Drawing.Point(12, 152);
            this.Label_Source.Name = "Label_Source";
            this.Label_Source.Size = new System.Drawing.Size(41, 16);
            this.Label_Source.TabIndex = 37;
            this.Label_Source.Text = "Source";
            // CBE_Impact
            this.CBE_Impact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBE_Impact.DisplayMember = "Text";
            this.CBE_Impact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBE_Impact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBE_Impact.FormattingEnabled = true;
            this.CBE_Impact.ItemHeight = 15;
            this.CBE_Impact.Location = new System.Drawing.Point(12, 125);
            this.CBE_Impact.Name = "CBE_Impact";
            this.CBE_Impact.Size = new System.Drawing.Size(206, 21);
            this.CBE_Impact.TabIndex = 36;
            this.CBE_Impact.Validating += new System.ComponentModel.CancelEventHandler(this.CBE_Impact_Validating);
            this.CBE_Impact.Validated += new System.EventHandler(this.CBE_Impact_Validated);
            // Label_Priority
            this.Label_Priority.AutoSize = true;
            this.Label_Priority.Location = new System.Drawing.Point(12, 66);
            this.Label_Priority.Name = "Label_Priority";
            this.Label_Priority.Size = new System.Drawing.Size(42, 16);
            this.Label_Priority.TabIndex = 33;
            this.Label_Priority.Text = "Priority";
            // Label_Impact
            this.Label_Impact.AutoSize = true;
            this.Label_Impact.Location = new System.Drawing.Point(12, 109);
            this.Label_Impact.Name = "Label_Impact";
            this.Label_Impact.Size = new System.Drawing.Size(41, 16);
            this.Label_Impact.TabIndex = 35;
            this.Label_Impact.Text = "Impact";
            // CBE_Priority
            this.CBE_Priority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBE_Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBE_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBE_Priority.FormattingEnabled = true;
            this.CBE_Priority.ItemHeight = 15;
            this.CBE_Priority.Location = new System.Drawing.Point(12, 82);
            this.CBE_Priority.Name = "CBE_Priority";
            this.CBE_Priority.Size = new System.Drawing.Size(206, 21);
            this.CBE_Priority.TabIndex = 34;
            this.CBE_Priority.Validating += new System.ComponentModel.CancelEventHandler(this.CBE_Priority_Validating);
            this.CBE_Priority.SelectedIndexChanged += new System.EventHandler(this.CBE_Priority_SelectedIndexChanged);
            this.CBE_Priority.Validated += new System.EventHandler(this.CBE_Priority_Validated);
            // TI_Incident
            this.TI_Incident.AttachedControl = this.TabControlPanel1;
            this.TI_Incident.Name = "TI_Incident";
            this.TI_Incident.Text = "Incident";
            // TabControlPanel3
            this.TabControlPanel3.Controls.Add(this.Panel_AssignmentList);
            this.TabControlPanel3.Controls.Add(this.Panel_Assignments_None);
            this.TabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel3.Location = new System.Drawing.Point(0, 23);
            this.TabControlPanel3.Name = "TabControlPanel3";
            this.TabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel3.Size = new System.Drawing.Size(887, 562);
            this.TabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.TabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel3.Style.GradientAngle = 90;
            this.TabControlPanel3.TabIndex = 3;
            this.TabControlPanel3.TabItem = this.TI_Assignments;
            // Panel_AssignmentList
            this.Panel_AssignmentList.AutoScroll = true;
            this.Panel_AssignmentList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.Panel_AssignmentList.Controls.Add(this.LabelX19);
            this.Panel_AssignmentList.Controls.Add(this.Label_Assignment_IsClosed);
            this.Panel_AssignmentList.Controls.Add(this.LabelX18);
            this.Panel_AssignmentList.Controls.Add(this.LabelX17);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_LinkedJournal);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_TimeSpent);
            this.Panel_AssignmentList.Controls.Add(this.LabelX16);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Resolved);
            this.Panel_AssignmentList.Controls.Add(this.LabelX15);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Acknowledge);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Cell);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Phone);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Email);
            this.Panel_AssignmentList.Controls.Add(this.LabelWithDivider4);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Notes);
            this.Panel_AssignmentList.Controls.Add(this.LabelWithDivider3);
            this.Panel_AssignmentList.Controls.Add(this.LabelX14);
            this.Panel_AssignmentList.Controls.Add(this.LabelX13);
            this.Panel_AssignmentList.Controls.Add(this.LabelX12);
            this.Panel_AssignmentList.Controls.Add(this.LabelWithDivider2);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Username);
            this.Panel_AssignmentList.Controls.Add(this.LabelX10);
            this.Panel_AssignmentList.Controls.Add(this.txtAssignment_Group);
            this.Panel_AssignmentList.Controls.Add(this.LabelX7);
            this.Panel_AssignmentList.Controls.Add(this.LabelWithDivider1);
            this.Panel_AssignmentList.Controls.Add(this.Bar3);
            this.Panel_AssignmentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_AssignmentList.Location = new System.Drawing.Point(1, 1);
            this.Panel_AssignmentList.Name = "Panel_AssignmentList";
            this.Panel_AssignmentList.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Panel_AssignmentList.Size = new System.Drawing.Size(885, 560);
            this.Panel_AssignmentList.TabIndex = 2;
            // LabelX19
            this.LabelX19.AntiAlias = false;
            this.LabelX19.AutoSize = true;
            this.LabelX19.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelX19.Location = new System.Drawing.Point(796, 114);
            this.LabelX19.Name = "LabelX19";
            this.LabelX19.Size = new System.Drawing.Size(47, 16);
            this.LabelX19.TabIndex = 73;
            this.LabelX19.Text = "minutes";
            // Label_Assignment_IsClosed
            this.Label_Assignment_IsClosed.AntiAlias = false;
            this.Label_Assignment_IsClosed.AutoSize = true;
            this.Label_Assignment_IsClosed.ForeColor = System.Drawing.Color.Maroon;
            this.Label_Assignment_IsClosed.Location = new System.Drawing.Point(616, 155);
            this.Label_Assignment_IsClosed.Name = "Label_Assignment_IsClosed";
            this.Label_Assignment_IsClosed.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label_Assignment_IsClosed.Size = new System.Drawing.Size(154, 16);
            this.Label_Assignment_IsClosed.TabIndex = 72;
            this.Label_Assignment_IsClosed.Text = "This assignmenet is closed.";
            this.Label_Assignment_IsClosed.Visible = false;
            // LabelX18
            this.LabelX18.AntiAlias = false;
            this.LabelX18.AutoSize = true;
            this.LabelX18.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelX18.Location = new System.Drawing.Point(515, 135);
            this.LabelX18.Name = "LabelX18";
            this.LabelX18.Size = new System.Drawing.Size(87, 16);
            this.LabelX18.TabIndex = 71;
            this.LabelX18.Text = "Linked Journal:";
            // LabelX17
            this.LabelX17.AntiAlias = false;
            this.LabelX17.AutoSize = true;
            this.LabelX17.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelX17.Location = new System.Drawing.Point(516, 114);
            this.LabelX17.Name = "LabelX17";
            this.LabelX17.Size = new System.Drawing.Size(71, 16);
            this.LabelX17.TabIndex = 70;
            this.LabelX17.Text = "Time Spent:";
            // txtAssignment_LinkedJournal
            this.txtAssignment_LinkedJournal.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.txtAssignment_LinkedJournal.DisplayMember = "Text";
            this.txtAssignment_LinkedJournal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtAssignment_LinkedJournal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAssignment_LinkedJournal.FormattingEnabled = true;
            this.txtAssignment_LinkedJournal.ItemHeight = 15;
            this.txtAssignment_LinkedJournal.Location = new System.Drawing.Point(616, 132);
            this.txtAssignment_LinkedJournal.Name = "txtAssignment_LinkedJournal";
            this.txtAssignment_LinkedJournal.Size = new System.Drawing.Size(212, 21);
            this.txtAssignment_LinkedJournal.TabIndex = 69;
            // txtAssignment_TimeSpent
            this.txtAssignment_TimeSpent.Location = new System.Drawing.Point(616, 110);
            this.txtAssignment_TimeSpent.Name = "txtAssignment_TimeSpent";
            this.txtAssignment_TimeSpent.Size = new System.Drawing.Size(178, 20);
            this.txtAssignment_TimeSpent.TabIndex = 68;
            this.txtAssignment_TimeSpent.Value = "";
            // LabelX16
            this.LabelX16.AntiAlias = false;
            this.LabelX16.AutoSize = true;
            this.LabelX16.Location = new System.Drawing.Point(468, 89);
            this.LabelX16.Name = "LabelX16";
            this.LabelX16.Size = new System.Drawing.Size(119, 16);
            this.LabelX16.TabIndex = 67;
            this.LabelX16.Text = "Resolved Date/Time:";
            // txtAssignment_Resolved
            this.txtAssignment_Resolved.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssignment_Resolved.Border.Class = "TextBoxBorder";
            this.txtAssignment_Resolved.ButtonCustom.Enabled = false;
            this.txtAssignment_Resolved.ButtonCustom.Text = "Resolve";
            this.txtAssignment_Resolved.ButtonCustom.Visible = true;
            this.txtAssignment_Resolved.Location = new System.Drawing.Point(616, 87);
            this.txtAssignment_Resolved.Name = "txtAssignment_Resolved";
            this.txtAssignment_Resolved.ReadOnly = true;
            this.txtAssignment_Resolved.Size = new System.Drawing.Size(212, 21);
            this.txtAssignment_Resolved.TabIndex = 66;
            this.txtAssignment_Resolved.ButtonCustomClick += new System.EventHandler(this.txtAssignment_Resolved_ButtonCustomClick);
            // LabelX15
            this.LabelX15.AntiAlias = false;
            this.LabelX15.AutoSize = true;
            this.LabelX15.Location = new System.Drawing.Point(468, 62);
            this.LabelX15.Name = "LabelX15";
            this.LabelX15.Size = new System.Drawing.Size(142, 16);
            this.LabelX15.TabIndex = 65;
            this.LabelX15.Text = "Acknowledge Date/Time:";
            // txtAssignment_Acknowledge
            this.txtAssignment_Acknowledge.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssignment_Acknowledge.Border.Class = "TextBoxBorder";
            this.txtAssignment_Acknowledge.ButtonCustom.Text = "Acknowledge";
            this.txtAssignment_Acknowledge.ButtonCustom.Visible = true;
            this.txtAssignment_Acknowledge.Location = new System.Drawing.Point(616, 60);
            this.txtAssignment_Acknowledge.Name = "txtAssignment_Acknowledge";
            this.txtAssignment_Acknowledge.ReadOnly = true;
            this.txtAssignment_Acknowledge.Size = new System.Drawing.Size(242, 21);
            this.txtAssignment_Acknowledge.TabIndex = 64;
            this.txtAssignment_Acknowledge.ButtonCustomClick += new System.EventHandler(this.txtAssignment_Acknowledge_ButtonCustomClick);
            // txtAssignment_Cell
            this.txtAssignment_Cell.BackColor = System.Drawing.Color.White;
            this.txtAssignment_Cell.Border.Class = "TextBoxBorder";
            this.txtAssignment_Cell.Location = new System.Drawing.Point(139, 201);
            this.txtAssignment_Cell.Name = "txtAssignment_Cell";
            this.txtAssignment_Cell.ReadOnly = true;
            this.txtAssignment_Cell.Size = new System.Drawing.Size(100, 21);
            this.txtAssignment_Cell.TabIndex = 63;
            // txtAssignment_Phone
            this.txtAssignment_Phone.BackColor = System.Drawing.Color.White;
            this.txtAssignment_Phone.Border.Class = "TextBoxBorder";
            this.txtAssignment_Phone.Location = new System.Drawing.Point(139, 174);
            this.txtAssignment_Phone.Name = "txtAssignment_Phone";
            this.txtAssignment_Phone.ReadOnly = true;
            this.txtAssignment_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtAssignment_Phone.TabIndex = 62;
            // txtAssignment_Email
            this.txtAssignment_Email.BackColor = System.Drawing.Color.White;
            this.txtAssignment_Email.Border.Class = "TextBoxBorder";
            this.txtAssignment_Email.ButtonCustom.Text = "Email";
            this.txtAssignment_Email.ButtonCustom.Visible = true;
            this.txtAssignment_Email.Location = new System.Drawing.Point(139, 147);
            this.txtAssignment_Email.Name = "txtAssignment_Email";
            this.txtAssignment_Email.ReadOnly = true;
            this.txtAssignment_Email.Size = new System.Drawing.Size(260, 21);
            this.txtAssignment_Email.TabIndex = 61;
            this.txtAssignment_Email.ButtonCustomClick += new System.EventHandler(this.txtAssignment_Email_ButtonCustomClick);
            // LabelWithDivider4
            this.LabelWithDivider4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.LabelWithDivider4.Location = new System.Drawing.Point(431, 40);
            this.LabelWithDivider4.Name = "LabelWithDivider4";
            this.LabelWithDivider4.Size = new System.Drawing.Size(442, 23);
            this.LabelWithDivider4.TabIndex = 60;
            this.LabelWithDivider4.Text = "Assignment Information";
            // txtAssignment_Notes
            this.txtAssignment_Notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssignment_Notes.Border.Class = "TextBoxBorder";
            this.txtAssignment_Notes.Location = new System.Drawing.Point(28, 255);
            this.txtAssignment_Notes.Multiline = true;
            this.txtAssignment_Notes.Name = "txtAssignment_Notes";
            this.txtAssignment_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAssignment_Notes.Size = new System.Drawing.Size(845, 87);
            this.txtAssignment_Notes.TabIndex = 59;
            // LabelWithDivider3
            this.LabelWithDivider3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelWithDivider3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.LabelWithDivider3.Location = new System.Drawing.Point(7, 236);
            this.LabelWithDivider3.Name = "LabelWithDivider3";
            this.LabelWithDivider3.Size = new System.Drawing.Size(866, 23);
            this.LabelWithDivider3.TabIndex = 58;
            this.LabelWithDivider3.Text = "Additional Information";
            // LabelX14
            this.LabelX14.AntiAlias = false;
            this.LabelX14.AutoSize = true;
            this.LabelX14.Location = new System.Drawing.Point(28, 203);
            this.LabelX14.Name = "LabelX14";
            this.LabelX14.Size = new System.Drawing.Size(28, 16);
            this.LabelX14.TabIndex = 56;
            this.LabelX14.Text = "Cell:";
            // LabelX13
            this.LabelX13.AntiAlias = false;
            this.LabelX13.AutoSize = true;
            this.LabelX13.Location = new System.Drawing.Point(28, 176);
            this.LabelX13.Name = "LabelX13";
            this.LabelX13.Size = new System.Drawing.Size(41, 16);
            this.LabelX13.TabIndex = 54;
            this.LabelX13.Text = "Phone:";
            // LabelX12
            this.LabelX12.AntiAlias = false;
            this.LabelX12.AutoSize = true;
            this.LabelX12.Location = new System.Drawing.Point(28, 149);
            this.LabelX12.Name = "LabelX12";
            this.LabelX12.Size = new System.Drawing.Size(89, 16);
            this.LabelX12.TabIndex = 52;
            this.LabelX12.Text = "E-Mail Address:";
            // LabelWithDivider2
            this.LabelWithDivider2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.LabelWithDivider2.Location = new System.Drawing.Point(7, 123);
            this.LabelWithDivider2.Name = "LabelWithDivider2";
            this.LabelWithDivider2.Size = new System.Drawing.Size(392, 23);
            this.LabelWithDivider2.TabIndex = 51;
            this.LabelWithDivider2.Text = "Contact Information";
            // txtAssignment_Username
            this.txtAssignment_Username.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.txtAssignment_Username.DisplayMember = "Text";
            this.txtAssignment_Username.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtAssignment_Username.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAssignment_Username.Enabled = false;
            this.txtAssignment_Username.FormattingEnabled = true;
            this.txtAssignment_Username.ItemHeight = 15;
            this.txtAssignment_Username.Location = new System.Drawing.Point(139, 88);
            this.txtAssignment_Username.Name = "txtAssignment_Username";
            this.txtAssignment_Username.Size = new System.Drawing.Size(260, 21);
            this.txtAssignment_Username.TabIndex = 50;
            // LabelX10
            this.LabelX10.AntiAlias = false;
            this.LabelX10.AutoSize = true;
            this.LabelX10.Location = new System.Drawing.Point(28, 90);
            this.LabelX10.Name = "LabelX10";
            this.LabelX10.Size = new System.Drawing.Size(68, 16);
            this.LabelX10.TabIndex = 49;
            this.LabelX10.Text = "User Name:";
            // txtAssignment_Group
            this.txtAssignment_Group.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.txtAssignment_Group.DisplayMember = "Text";
            this.txtAssignment_Group.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtAssignment_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAssignment_Group.Enabled = false;
            this.txtAssignment_Group.FormattingEnabled = true;
            this.txtAssignment_Group.ItemHeight = 15;
            this.txtAssignment_Group.Location = new System.Drawing.Point(139, 61);
            this.txtAssignment_Group.Name = "txtAssignment_Group";
            this.txtAssignment_Group.Size = new System.Drawing.Size(260, 21);
            this.txtAssignment_Group.TabIndex = 48;
            // LabelX7
            this.LabelX7.AntiAlias = false;
            this.LabelX7.AutoSize = true;
            this.LabelX7.Location = new System.Drawing.Point(28, 66);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(41, 16);
            this.LabelX7.TabIndex = 47;
            this.LabelX7.Text = "Group:";
            // LabelWithDivider1
            this.LabelWithDivider1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.LabelWithDivider1.Location = new System.Drawing.Point(7, 40);
            this.LabelWithDivider1.Name = "LabelWithDivider1";
            this.LabelWithDivider1.Size = new System.Drawing.Size(392, 23);
            this.LabelWithDivider1.TabIndex = 2;
            this.LabelWithDivider1.Text = "User Information";
            // Bar3
            this.Bar3.AntiAlias = true;
            this.Bar3.BackColor = System.Drawing.Color.Transparent;
            this.Bar3.Controls.Add(this.Persona_Ticket_Assign_Creator);
            this.Bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bar3.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.Bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer3,
            this.IC_Assignment_UserInfo,
            this.LabelItem5,
            this.ControlContainerItem1,
            this.IC_Assignment_Created,
            this.IC_Assignment_Actions});
            this.Bar3.Location = new System.Drawing.Point(4, 3);
            this.Bar3.Name = "Bar3";
            this.Bar3.RoundCorners = false;
            this.Bar3.Size = new System.Drawing.Size(877, 25);
            this.Bar3.Stretch = true;
            this.Bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Bar3.TabIndex = 1;
            this.Bar3.TabStop = false;
            this.Bar3.Text = "Bar3";
            // Persona_Ticket_Assign_Creator
            this.Persona_Ticket_Assign_Creator.BackColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Assign_Creator.ForeColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Assign_Creator.FriendlyName = "";
            this.Persona_Ticket_Assign_Creator.Location = new System.Drawing.Point(504, 4);
            this.Persona_Ticket_Assign_Creator.MaximumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Assign_Creator.MinimumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Assign_Creator.Name = "Persona_Ticket_Assign_Creator";
            this.Persona_Ticket_Assign_Creator.SipUri = "";
            this.Persona_Ticket_Assign_Creator.Size = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Assign_Creator.TabIndex = 74;
            this.Persona_Ticket_Assign_Creator.Tagged = false;
            this.Persona_Ticket_Assign_Creator.TextStatus = "Unknown";
            this.Persona_Ticket_Assign_Creator.ToolTipStatus = true;
            this.Persona_Ticket_Assign_Creator.ToolTipText = "";
            // ItemContainer3
            this.ItemContainer3.BeginGroup = true;
            this.ItemContainer3.Name = "ItemContainer3";
            this.ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_Assignment_Navigate_Back,
            this.btnAssignment_List,
            this.IC_Assignment_Navigate_Next});
            // IC_Assignment_Navigate_Back
            this.IC_Assignment_Navigate_Back.Enabled = false;
            this.IC_Assignment_Navigate_Back.Image =
            ((System.Drawing.Image)(resources.GetObject("IC_Assignment_Navigate_Back.Image")));
            this.IC_Assignment_Navigate_Back.ImagePaddingHorizontal = 8;
            this.IC_Assignment_Navigate_Back.Name = "IC_Assignment_Navigate_Back";
            this.IC_Assignment_Navigate_Back.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.IC_Assignment_Navigate_Back.Text = "ButtonItem1";
            this.IC_Assignment_Navigate_Back.Click += new System.EventHandler(this.IC_Assignment_Navigate_Back_Click);
            // btnAssignment_List
            this.btnAssignment_List.AutoExpandOnClick = true;
            this.btnAssignment_List.ImagePaddingHorizontal = 8;
            this.btnAssignment_List.Name = "btnAssignment_List";
            this.btnAssignment_List.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnAssignment_List.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem4});
            this.btnAssignment_List.Text = "Assignment 0 of 0";
            // ButtonItem4
            this.ButtonItem4.BeginGroup = true;
            this.ButtonItem4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem4.Image")));
            this.ButtonItem4.ImagePaddingHorizontal = 8;
            this.ButtonItem4.Name = "ButtonItem4";
            this.ButtonItem4.Text = "ButtonItem2";
            // IC_Assignment_Navigate_Next
            this.IC_Assignment_Navigate_Next.Enabled = false;
            this.IC_Assignment_Navigate_Next.Image =
            ((System.Drawing.Image)(resources.GetObject("IC_Assignment_Navigate_Next.Image")));
            this.IC_Assignment_Navigate_Next.ImagePaddingHorizontal = 8;
            this.IC_Assignment_Navigate_Next.Name = "IC_Assignment_Navigate_Next";
            this.IC_Assignment_Navigate_Next.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 2, 0, 2);
            this.IC_Assignment_Navigate_Next.Text = "ButtonItem3";
            this.IC_Assignment_Navigate_Next.Disposed += new System.EventHandler(this.IC_Assignment_Navigate_Next_Disposed);
            this.IC_Assignment_Navigate_Next.Click += new System.EventHandler(this.IC_Assignment_Navigate_Next_Click);
            // IC_Assignment_UserInfo
            this.IC_Assignment_UserInfo.BeginGroup = true;
            this.IC_Assignment_UserInfo.Name = "IC_Assignment_UserInfo";
            this.IC_Assignment_UserInfo.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem_Assignment_DisplayName,
            this.LabelItem_Assignment_Group});
            // LabelItem_Assignment_DisplayName
            this.LabelItem_Assignment_DisplayName.ClickAutoRepeat = true;
            this.LabelItem_Assignment_DisplayName.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelItem_Assignment_DisplayName.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_Assignment_DisplayName.Name = "LabelItem_Assignment_DisplayName";
            this.LabelItem_Assignment_DisplayName.PaddingBottom = 3;
            this.LabelItem_Assignment_DisplayName.PaddingLeft = 6;
            this.LabelItem_Assignment_DisplayName.PaddingRight = 6;
            this.LabelItem_Assignment_DisplayName.PaddingTop = 3;
            this.LabelItem_Assignment_DisplayName.Text = "%USER.DISPLAYNAME%";
            // LabelItem_Assignment_Group
            this.LabelItem_Assignment_Group.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_Assignment_Group.Name = "LabelItem_Assignment_Group";
            this.LabelItem_Assignment_Group.PaddingBottom = 3;
            this.LabelItem_Assignment_Group.PaddingLeft = 6;
            this.LabelItem_Assignment_Group.PaddingRight = 6;
            this.LabelItem_Assignment_Group.PaddingTop = 3;
            this.LabelItem_Assignment_Group.Text = "%GROUP%";
            // LabelItem5
            this.LabelItem5.ForeColor = System.Drawing.Color.Transparent;
            this.LabelItem5.Name = "LabelItem5";
            this.LabelItem5.Text = "LabelItem5";
            this.LabelItem5.Width = 120;
            // ControlContainerItem1
            this.ControlContainerItem1.AllowItemResize = false;
            this.ControlContainerItem1.Control = this.Persona_Ticket_Assign_Creator;
            this.ControlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ControlContainerItem1.Name = "ControlContainerItem1";
            // IC_Assignment_Created
            this.IC_Assignment_Created.Name = "IC_Assignment_Created";
            this.IC_Assignment_Created.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem_Assignment_Created_By,
            this.LabelItem_Assignment_Created_Date});
            // LabelItem_Assignment_Created_By
            this.LabelItem_Assignment_Created_By.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_Assignment_Created_By.Name = "LabelItem_Assignment_Created_By";
            this.LabelItem_Assignment_Created_By.PaddingBottom = 3;
            this.LabelItem_Assignment_Created_By.PaddingLeft = 6;
            this.LabelItem_Assignment_Created_By.PaddingRight = 6;
            this.LabelItem_Assignment_Created_By.PaddingTop = 3;
            this.LabelItem_Assignment_Created_By.Text = "Jordan Avery";
            // LabelItem_Assignment_Created_Date
            this.LabelItem_Assignment_Created_Date.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_Assignment_Created_Date.Name = "LabelItem_Assignment_Created_Date";
            this.LabelItem_Assignment_Created_Date.PaddingBottom = 3;
            this.LabelItem_Assignment_Created_Date.PaddingLeft = 6;
            this.LabelItem_Assignment_Created_Date.PaddingRight = 6;
            this.LabelItem_Assignment_Created_Date.PaddingTop = 3;
            this.LabelItem_Assignment_Created_Date.Text = "6/11/2008 11:38 AM";
            // IC_Assignment_Actions
            this.IC_Assignment_Actions.BeginGroup = true;
            this.IC_Assignment_Actions.Name = "IC_Assignment_Actions";
            this.IC_Assignment_Actions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem11});
            // ButtonItem11
            this.ButtonItem11.AutoExpandOnClick = true;
            this.ButtonItem11.ImagePaddingHorizontal = 8;
            this.ButtonItem11.Name = "ButtonItem11";
            this.ButtonItem11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAssignment_Actions_New,
            this.btnAssignment_Actions_ClearResolution});
            this.ButtonItem11.Text = "Actions";
            // btnAssignment_Actions_New
            this.btnAssignment_Actions_New.FontBold = true;
            this.btnAssignment_Actions_New.ImagePaddingHorizontal = 8;
            this.btnAssignment_Actions_New.Name = "btnAssignment_Actions_New";
            this.btnAssignment_Actions_New.Text = "New Assignment";
            this.btnAssignment_Actions_New.Click += new System.EventHandler(this.btnAssignment_Actions_New_Click);
            // btnAssignment_Actions_ClearResolution
            this.btnAssignment_Actions_ClearResolution.BeginGroup = true;
            this.btnAssignment_Actions_ClearResolution.ImagePaddingHorizontal = 8;
            this.btnAssignment_Actions_ClearResolution.Name = "btnAssignment_Actions_ClearResolution";
            this.btnAssignment_Actions_ClearResolution.Text = "Clear Resolution";
            this.btnAssignment_Actions_ClearResolution.Click += new System.EventHandler(this.btnAssignment_Actions_ClearResolution_Click);
            // Panel_Assignments_None
            this.Panel_Assignments_None.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Assignments_None.Controls.Add(this.ButtonX1);
            this.Panel_Assignments_None.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Assignments_None.Location = new System.Drawing.Point(1, 1);
            this.Panel_Assignments_None.Name = "Panel_Assignments_None";
            this.Panel_Assignments_None.Size = new System.Drawing.Size(885, 560);
            this.Panel_Assignments_None.TabIndex = 2;
            // ButtonX1
            this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.ButtonX1.FocusCuesEnabled = false;
            this.ButtonX1.Font =
            new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX1.ForeColor = System.Drawing.Color.Black;
            this.ButtonX1.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX1.Image")));
            this.ButtonX1.Location = new System.Drawing.Point(363, 165);
            this.ButtonX1.Name = "ButtonX1";
            this.ButtonX1.Size = new System.Drawing.Size(221, 66);
            this.ButtonX1.TabIndex = 0;
            this.ButtonX1.Text = "Create an Assignment";
            this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // TI_Assignments
            this.TI_Assignments.AttachedControl = this.TabControlPanel3;
            this.TI_Assignments.Name = "TI_Assignments";
            this.TI_Assignments.Text = "Assignments";
            this.TI_Assignments.Click += new System.EventHandler(this.TI_Assignments_Click);
            // TabControlPanel4
            this.TabControlPanel4.Controls.Add(this.Panel_JournalList);
            this.TabControlPanel4.Controls.Add(this.Panel_Journals_None);
            this.TabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel4.Location = new System.Drawing.Point(0, 23);
            this.TabControlPanel4.Name = "TabControlPanel4";
            this.TabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel4.Size = new System.Drawing.Size(887, 562);
            this.TabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.TabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel4.Style.GradientAngle = 90;
            this.TabControlPanel4.TabIndex = 4;
            this.TabControlPanel4.TabItem = this.TI_Journals;
            // Panel_JournalList
            this.Panel_JournalList.AutoScroll = true;
            this.Panel_JournalList.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_JournalList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_JournalList.Controls.Add(this.PanelEx3);
            this.Panel_JournalList.Controls.Add(this.Bar1);
            this.Panel_JournalList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_JournalList.Location = new System.Drawing.Point(1, 1);
            this.Panel_JournalList.Name = "Panel_JournalList";
            this.Panel_JournalList.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Panel_JournalList.Size = new System.Drawing.Size(885, 560);
            this.Panel_JournalList.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_JournalList.Style.BackColor1.Alpha = 0;
            this.Panel_JournalList.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.Panel_JournalList.Style.BackColor2.Alpha = 0;
            this.Panel_JournalList.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.Panel_JournalList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_JournalList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_JournalList.Style.GradientAngle = 90;
            this.Panel_JournalList.TabIndex = 3;
            this.Panel_JournalList.Visible = false;
            // PanelEx3
            this.PanelEx3.AllowDrop = true;
            this.PanelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelEx3.AntiAlias = false;
            this.PanelEx3.AutoScroll = true;
            this.PanelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx3.Controls.Add(this.HtmlEditorControl_Journal_External);
            this.PanelEx3.Location = new System.Drawing.Point(4, 34);
            this.PanelEx3.Name = "PanelEx3";
            this.PanelEx3.Padding = new System.Windows.Forms.Padding(4);
            this.PanelEx3.Size = new System.Drawing.Size(876, 521);
            this.PanelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.PanelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx3.Style.GradientAngle = 90;
            this.PanelEx3.TabIndex = 5;
            // HtmlEditorControl_Journal_External
            this.HtmlEditorControl_Journal_External.AutoScroll = true;
            this.HtmlEditorControl_Journal_External.BodyFont =
            new Microsoft.ConsultingServices.HtmlEditor.HtmlFontProperty("Verdana", Microsoft.ConsultingServices.HtmlEditor.HtmlFontSize.xSmall, false, false, false, false, false, false);
            this.HtmlEditorControl_Journal_External.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditorControl_Journal_External.InnerText = null;
            this.HtmlEditorControl_Journal_External.Location = new System.Drawing.Point(4, 4);
            this.HtmlEditorControl_Journal_External.Name = "HtmlEditorControl_Journal_External";
            this.HtmlEditorControl_Journal_External.NavigateAction = Microsoft.ConsultingServices.HtmlEditor.NavigateActionOption.NewWindow;
            this.HtmlEditorControl_Journal_External.Size = new System.Drawing.Size(868, 513);
            this.HtmlEditorControl_Journal_External.TabIndex = 0;
            // Bar1
            this.Bar1.AntiAlias = true;
            this.Bar1.BackColor = System.Drawing.Color.Transparent;
            this.Bar1.Controls.Add(this.Persona_Ticket_Journal);
            this.Bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer1,
            this.IC_Journal_Title,
            this.LabelItem6,
            this.ControlContainerItem2,
            this.IC_Journal_CreatedBy,
            this.IC_Journal_Actions});
            this.Bar1.Location = new System.Drawing.Point(4, 3);
            this.Bar1.Name = "Bar1";
            this.Bar1.RoundCorners = false;
            this.Bar1.Size = new System.Drawing.Size(877, 25);
            this.Bar1.Stretch = true;
            this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Bar1.TabIndex = 0;
            this.Bar1.TabStop = false;
            this.Bar1.Text = "Bar1";
            // Persona_Ticket_Journal
            this.Persona_Ticket_Journal.BackColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Journal.ForeColor = System.Drawing.Color.Transparent;
            this.Persona_Ticket_Journal.FriendlyName = "";
            this.Persona_Ticket_Journal.Location = new System.Drawing.Point(380, 4);
            this.Persona_Ticket_Journal.MaximumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Journal.MinimumSize = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Journal.Name = "Persona_Ticket_Journal";
            this.Persona_Ticket_Journal.SipUri = "";
            this.Persona_Ticket_Journal.Size = new System.Drawing.Size(16, 16);
            this.Persona_Ticket_Journal.TabIndex = 14;
            this.Persona_Ticket_Journal.Tagged = false;
            this.Persona_Ticket_Journal.TextStatus = "Unknown";
            this.Persona_Ticket_Journal.ToolTipStatus = true;
            this.Persona_Ticket_Journal.ToolTipText = "";
            // ItemContainer1
            this.ItemContainer1.BeginGroup = true;
            this.ItemContainer1.Name = "ItemContainer1";
            this.ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_Journal_Navigate_Back,
            this.btnJournal_List,
            this.IC_Journal_Navigate_Next});
            // IC_Journal_Navigate_Back
            this.IC_Journal_Navigate_Back.Enabled = false;
            this.IC_Journal_Navigate_Back.Image = ((System.Drawing.Image)(resources.GetObject("IC_Journal_Navigate_Back.Image")));
            this.IC_Journal_Navigate_Back.ImagePaddingHorizontal = 8;
            this.IC_Journal_Navigate_Back.Name = "IC_Journal_Navigate_Back";
            this.IC_Journal_Navigate_Back.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.IC_Journal_Navigate_Back.Text = "ButtonItem1";
            this.IC_Journal_Navigate_Back.Click += new System.EventHandler(this.IC_Journal_Navigate_Back_Click);
            // btnJournal_List
            this.btnJournal_List.AutoExpandOnClick = true;
            this.btnJournal_List.ImagePaddingHorizontal = 8;
            this.btnJournal_List.Name = "btnJournal_List";
            this.btnJournal_List.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnJournal_List.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem2});
            this.btnJournal_List.Text = "Journal 0 of 0";
            // ButtonItem2
            this.ButtonItem2.BeginGroup = true;
            this.ButtonItem2.ImagePaddingHorizontal = 8;
            this.ButtonItem2.Name = "ButtonItem2";
            this.ButtonItem2.Text = "ButtonItem2";
            // IC_Journal_Navigate_Next
            this.IC_Journal_Navigate_Next.Enabled = false;
            this.IC_Journal_Navigate_Next.Image = ((System.Drawing.Image)(resources.GetObject("IC_Journal_Navigate_Next.Image")));
            this.IC_Journal_Navigate_Next.ImagePaddingHorizontal = 8;
            this.IC_Journal_Navigate_Next.Name = "IC_Journal_Navigate_Next";
            this.IC_Journal_Navigate_Next.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 2, 0, 2);
            this.IC_Journal_Navigate_Next.Text = "ButtonItem3";
            this.IC_Journal_Navigate_Next.Click += new System.EventHandler(this.IC_Journal_Navigate_Next_Click);
            // IC_Journal_Title
            this.IC_Journal_Title.BeginGroup = true;
            this.IC_Journal_Title.Name = "IC_Journal_Title";
            this.IC_Journal_Title.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem_JournalTitle});
            this.IC_Journal_Title.Visible = false;
            // LabelItem_JournalTitle
            this.LabelItem_JournalTitle.ClickAutoRepeat = true;
            this.LabelItem_JournalTitle.Font =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelItem_JournalTitle.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_JournalTitle.Name = "LabelItem_JournalTitle";
            this.LabelItem_JournalTitle.PaddingBottom = 3;
            this.LabelItem_JournalTitle.PaddingLeft = 6;
            this.LabelItem_JournalTitle.PaddingRight = 6;
            this.LabelItem_JournalTitle.PaddingTop = 3;
            this.LabelItem_JournalTitle.Text = "Response from Support Desk";
            // LabelItem6
            this.LabelItem6.ForeColor = System.Drawing.Color.Transparent;
            this.LabelItem6.Name = "LabelItem6";
            this.LabelItem6.Text = "LabelItem5";
            this.LabelItem6.Width = 120;
            // ControlContainerItem2
            this.ControlContainerItem2.AllowItemResize = false;
            this.ControlContainerItem2.Control = this.Persona_Ticket_Journal;
            this.ControlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ControlContainerItem2.Name = "ControlContainerItem2";
            // IC_Journal_CreatedBy
            this.IC_Journal_CreatedBy.Name = "IC_Journal_CreatedBy";
            this.IC_Journal_CreatedBy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem_CreatedBy,
            this.LabelItem_CreatedDate});
            this.IC_Journal_CreatedBy.Visible = false;
            // LabelItem_CreatedBy
            this.LabelItem_CreatedBy.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_CreatedBy.Name = "LabelItem_CreatedBy";
            this.LabelItem_CreatedBy.PaddingBottom = 3;
            this.LabelItem_CreatedBy.PaddingLeft = 6;
            this.LabelItem_CreatedBy.PaddingRight = 6;
            this.LabelItem_CreatedBy.PaddingTop = 3;
            this.LabelItem_CreatedBy.Text = "Jordan Avery";
            // LabelItem_CreatedDate
            this.LabelItem_CreatedDate.ForeColor = System.Drawing.Color.Black;
            this.LabelItem_CreatedDate.Name = "LabelItem_CreatedDate";
            this.LabelItem_CreatedDate.PaddingBottom = 3;
            this.LabelItem_CreatedDate.PaddingLeft = 6;
            this.LabelItem_CreatedDate.PaddingRight = 6;
            this.LabelItem_CreatedDate.PaddingTop = 3;
            this.LabelItem_CreatedDate.Text = "6/11/2008 11:38 AM";
            // IC_Journal_Actions
            this.IC_Journal_Actions.BeginGroup = true;
            this.IC_Journal_Actions.Name = "IC_Journal_Actions";
            this.IC_Journal_Actions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem5});
            this.IC_Journal_Actions.Visible = false;
            // ButtonItem5
            this.ButtonItem5.AutoExpandOnClick = true;
            this.ButtonItem5.ImagePaddingHorizontal = 8;
            this.ButtonItem5.Name = "ButtonItem5";
            this.ButtonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.JournalActions_New,
            this.JournalActions_Send_Customer,
            this.JournalActions_Send_Assignee,
            this.JournalActions_Admin_Delete});
            this.ButtonItem5.Text = "Actions";
            // JournalActions_New
            this.JournalActions_New.FontBold = true;
            this.JournalActions_New.ImagePaddingHorizontal = 8;
            this.JournalActions_New.Name = "JournalActions_New";
            this.JournalActions_New.Text = "New Journal";
            this.JournalActions_New.Click += new System.EventHandler(this.JournalActions_New_Click);
            // JournalActions_Send_Customer
            this.JournalActions_Send_Customer.BeginGroup = true;
            this.JournalActions_Send_Customer.ImagePaddingHorizontal = 8;
            this.JournalActions_Send_Customer.Name = "JournalActions_Send_Customer";
            this.JournalActions_Send_Customer.Text = "Send to Customer";
            this.JournalActions_Send_Customer.Click += new System.EventHandler(this.JournalActions_Send_Customer_Click);
            // JournalActions_Send_Assignee
            this.JournalActions_Send_Assignee.ImagePaddingHorizontal = 8;
            this.JournalActions_Send_Assignee.Name = "JournalActions_Send_Assignee";
            this.JournalActions_Send_Assignee.Text = "Send to Assignee(s)";
            this.JournalActions_Send_Assignee.Click += new System.EventHandler(this.JournalActions_Send_Assignee_Click);
            // JournalActions_Admin_Delete
            this.JournalActions_Admin_Delete.BeginGroup = true;
            this.JournalActions_Admin_Delete.ImagePaddingHorizontal = 8;
            this.JournalActions_Admin_Delete.Name = "JournalActions_Admin_Delete";
            this.JournalActions_Admin_Delete.Text = "Delete";
            this.JournalActions_Admin_Delete.Click += new System.EventHandler(this.JournalActions_Admin_Delete_Click);
            // Panel_Journals_None
            this.Panel_Journals_None.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Journals_None.Controls.Add(this.btnJournals_Create);
            this.Panel_Journals_None.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Journals_None.Location = new System.Drawing.Point(1, 1);
            this.Panel_Journals_None.Name = "Panel_Journals_None";
            this.Panel_Journals_None.Size = new System.Drawing.Size(885, 560);
            this.Panel_Journals_None.TabIndex = 1;
            // btnJournals_Create
            this.btnJournals_Create.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJournals_Create.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnJournals_Create.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnJournals_Create.FocusCuesEnabled = false;
            this.btnJournals_Create.Font =
            new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJournals_Create.ForeColor = System.Drawing.Color.Black;
            this.btnJournals_Create.Image = ((System.Drawing.Image)(resources.GetObject("btnJournals_Create.Image")));
            this.btnJournals_Create.Location = new System.Drawing.Point(363, 165);
            this.btnJournals_Create.Name = "btnJournals_Create";
            this.btnJournals_Create.Size = new System.Drawing.Size(221, 66);
            this.btnJournals_Create.TabIndex = 0;
            this.btnJournals_Create.Text = "Create a Journal";
            this.btnJournals_Create.Click += new System.EventHandler(this.btnJournals_Create_Click);
            // TI_Journals
            this.TI_Journals.AttachedControl = this.TabControlPanel4;
            this.TI_Journals.Name = "TI_Journals";
            this.TI_Journals.Text = "Journals";
            // TabControlPanel6
            this.TabControlPanel6.Controls.Add(this.LVE_Attachments);
            this.TabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel6.Location = new System.Drawing.Point(0, 23);
            this.TabControlPanel6.Name = "TabControlPanel6";
            this.TabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel6.Size = new System.Drawing.Size(887, 562);
            this.TabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.TabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel6.Style.GradientAngle = 90;
            this.TabControlPanel6.TabIndex = 6;
            this.TabControlPanel6.TabItem = this.TI_Attachments;
            // LVE_Attachments
            this.LVE_Attachments.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.LVE_Attachments.AllowDrop = true;
            this.LVE_Attachments.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.LVE_Attachments.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.LVE_Attachments.Border.BorderBottomWidth = 1;
            this.LVE_Attachments.Border.Class = "Empty";
            this.LVE_Attachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LVE_Attachments.LargeImageList = this.ImageList_Attachments_128;
            this.LVE_Attachments.Location = new System.Drawing.Point(1, 1);
            this.LVE_Attachments.Name = "LVE_Attachments";
            this.LVE_Attachments.Size = new System.Drawing.Size(885, 560);
            this.LVE_Attachments.TabIndex = 2;
            this.LVE_Attachments.UseCompatibleStateImageBehavior = false;
            this.LVE_Attachments.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LVE_Attachments_MouseDoubleClick);
            this.LVE_Attachments.DragDrop += new System.Windows.Forms.DragEventHandler(this.LVE_Attachments_DragDrop);
            this.LVE_Attachments.DragEnter += new System.Windows.Forms.DragEventHandler(this.LVE_Attachments_DragEnter);
            this.LVE_Attachments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LVE_Attachments_KeyDown);
            this.LVE_Attachments.DragOver += new System.Windows.Forms.DragEventHandler(this.LVE_Attachments_DragOver);
            this.LVE_Attachments.MouseLeave += new System.EventHandler(this.LVE_Attachments_MouseLeave);
            // ImageList_Attachments_128
            this.ImageList_Attachments_128.ImageStream =
            ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Attachments_128.ImageStream")));
            this.ImageList_Attachments_128.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList_Attachments_128.Images.SetKeyName(0, "Folder_Empty.png");
            this.ImageList_Attachments_128.Images.SetKeyName(1, "Folder_NotEmpty.png");
            this.ImageList_Attachments_128.Images.SetKeyName(2, "Document.png");
            this.ImageList_Attachments_128.Images.SetKeyName(3, "Picture.png");
            this.ImageList_Attachments_128.Images.SetKeyName(4, "Video.png");
            this.ImageList_Attachments_128.Images.SetKeyName(5, "Audio.png");
            this.ImageList_Attachments_128.Images.SetKeyName(6, "ZIP.png");
            this.ImageList_Attachments_128.Images.SetKeyName(7, "XPS.png");
            this.ImageList_Attachments_128.Images.SetKeyName(8, "WordDocument.png");
            this.ImageList_Attachments_128.Images.SetKeyName(9, "AVI.png");
            this.ImageList_Attachments_128.Images.SetKeyName(10, "MP3.png");
            this.ImageList_Attachments_128.Images.SetKeyName(11, "MPEG.png");
            this.ImageList_Attachments_128.Images.SetKeyName(12, "WAV.png");
            this.ImageList_Attachments_128.Images.SetKeyName(13, "WMA.png");
            this.ImageList_Attachments_128.Images.SetKeyName(14, "WMV.png");
            this.ImageList_Attachments_128.Images.SetKeyName(15, "Exe.png");
            this.ImageList_Attachments_128.Images.SetKeyName(16, "PDF.png");
            // TI_Attachments
            this.TI_Attachments.AttachedControl = this.TabControlPanel6;
            this.TI_Attachments.Name = "TI_Attachments";
            this.TI_Attachments.Text = "Attachments";
            this.TI_Attachments.Click += new System.EventHandler(this.TI_Attachments_Click);
            // TabControlPanel2
            this.TabControlPanel2.Controls.Add(this.LVE_Audit);
            this.TabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel2.Location = new System.Drawing.Point(0, 23);
            this.TabControlPanel2.Name = "TabControlPanel2";
            this.TabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel2.Size = new System.Drawing.Size(887, 562);
            this.TabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.TabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel2.Style.GradientAngle = 90;
            this.TabControlPanel2.TabIndex = 7;
            this.TabControlPanel2.TabItem = this.TI_Audit;
            // LVE_Audit
            this.LVE_Audit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LVE_Audit.Border.Class = "ListViewBorder";
            this.LVE_Audit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_AUDIT_USER,
            this.CH_AUDIT_ACTION,
            this.CH_AUDIT_DATE});
            this.LVE_Audit.FullRowSelect = true;
            this.LVE_Audit.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
            this.LVE_Audit.Location = new System.Drawing.Point(5, 4);
            this.LVE_Audit.MultiSelect = false;
            this.LVE_Audit.Name = "LVE_Audit";
            this.LVE_Audit.Size = new System.Drawing.Size(877, 554);
            this.LVE_Audit.TabIndex = 0;
            this.LVE_Audit.UseCompatibleStateImageBehavior = false;
            this.LVE_Audit.View = System.Windows.Forms.View.Details;
            this.LVE_Audit.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LVE_Audit_ColumnClick);
            // CH_AUDIT_USER
            this.CH_AUDIT_USER.Tag = "Username";
            this.CH_AUDIT_USER.Text = "Username";
            this.CH_AUDIT_USER.Width = 118;
            // CH_AUDIT_ACTION
            this.CH_AUDIT_ACTION.Text = "Description";
            this.CH_AUDIT_ACTION.Width = 602;
            // CH_AUDIT_DATE
            this.CH_AUDIT_DATE.Text = "Date/Time";
            this.CH_AUDIT_DATE.Width = 157;
            // TI_Audit
            this.TI_Audit.AttachedControl = this.TabControlPanel2;
            this.TI_Audit.Name = "TI_Audit";
            this.TI_Audit.Text = "Audit Log";
            this.TI_Audit.Click += new System.EventHandler(this.TI_Audit_Click);
            // HTML_Check_Incident
            this.HTML_Check_Incident.Enabled = true;
            this.HTML_Check_Incident.Interval = 200;
            this.HTML_Check_Incident.Tick += new System.EventHandler(this.HTML_Check_Incident_Tick);
            // ErrorProvider1
            this.ErrorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ErrorProvider1.ContainerControl = this;
            // SuperTooltip1
            this.SuperTooltip1.DefaultFont =
            new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.SuperTooltip1.PositionBelowControl = false;
            this.SuperTooltip1.ShowTooltipImmediately = true;
            // formTicket
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 772);
            this.Controls.Add(this.Panel_TicketTab);
            this.Controls.Add(this.ExpandableSplitter1);
            this.Controls.Add(this.Panel_CustomerInformation);
            this.Controls.Add(this.Panel_TicketTitle);
            this.DoubleBuffered = true;
            this.Icon =
            ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formTicket";
            this.Text = "12345";
            this.Load += new System.EventHandler(this.formTicket_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formTicket_FormClosing);
            this.Panel_TicketTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomerType)).EndInit();
            this.Panel_CustomerInformation.ResumeLayout(false);
            this.Panel_CustomerInformation.PerformLayout();
            this.Panel_TicketTab.ResumeLayout(false);
            this.RibbonClientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabControlPanel1.ResumeLayout(false);
            this.Panel_Incident.ResumeLayout(false);
            this.Panel_Incident.PerformLayout();
            this.PanelEx2.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tree_Categories)).EndInit();
            this.EP_TicketInfo.ResumeLayout(false);
            this.EP_TicketInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Target_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Target_Date)).EndInit();
            this.TabControlPanel3.ResumeLayout(false);
            this.Panel_AssignmentList.ResumeLayout(false);
            this.Panel_AssignmentList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).EndInit();
            this.Bar3.ResumeLayout(false);
            this.Panel_Assignments_None.ResumeLayout(false);
            this.TabControlPanel4.ResumeLayout(false);
            this.Panel_JournalList.ResumeLayout(false);
            this.PanelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
            this.Bar1.ResumeLayout(false);
            this.Panel_Journals_None.ResumeLayout(false);
            this.TabControlPanel6.ResumeLayout(false);
            this.TabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
