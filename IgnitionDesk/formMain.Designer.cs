using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk
{
    public partial class formMain : Office2007RibbonForm
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_Ticket_Search = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Ticket_Find = new DevComponents.DotNetBar.ButtonItem();
            this.RB_ES_LANDesk = new DevComponents.DotNetBar.RibbonBar();
            this.RB_ES_LANDesk_RemoteControl = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Customer = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Ticket_Customer_View = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Customer_Email = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Customer_Schedule = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Assignments = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Ticket_Assignments_Assign = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_Ticket_Assignments_Acknowledge = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Assignments_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Ticket_Actions = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Actions_SaveClose = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Actions_RefreshTicket = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_Actions_SaveNew = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Actions_Abandon = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Actions_Print = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Admin_Import_AD = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Admin_Data = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Admin_Data_Categories = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_Admin_Data_Priorities = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Admin_Data_Impacts = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Admin_Data_Sources = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Admin_People = new DevComponents.DotNetBar.RibbonBar();
            this.RB_Admin_People_Users = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Admin_People_Customers = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_View_ShowHide = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_View_ShowHide_Welcome = new DevComponents.DotNetBar.CheckBoxItem();
            this.RB_View_ShowHide_TicketLists = new DevComponents.DotNetBar.CheckBoxItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_FormatText_Insert = new DevComponents.DotNetBar.RibbonBar();
            this.RB_FormatText_Insert_Picture = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Insert_Hyperlink = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Insert_Line = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_PG = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer19 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer21 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_PG_Bullets = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_PG_Numbering = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer23 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_PG_Outdent = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_PG_Indent = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer20 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer22 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_PG_JustifyLeft = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_PG_JustifyCenter = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_PG_JustifyRight = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Font = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Font_FontName = new DevComponents.DotNetBar.ComboBoxItem();
            this.RB_FormatText_Font_FontSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.CI_FS_1 = new DevComponents.Editors.ComboItem();
            this.CI_FS_2 = new DevComponents.Editors.ComboItem();
            this.CI_FS_3 = new DevComponents.Editors.ComboItem();
            this.CI_FS_4 = new DevComponents.Editors.ComboItem();
            this.CI_FS_5 = new DevComponents.Editors.ComboItem();
            this.CI_FS_6 = new DevComponents.Editors.ComboItem();
            this.CI_FS_7 = new DevComponents.Editors.ComboItem();
            this.ItemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Font_Grow = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Font_Shrink = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Font_Bold = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Font_Italic = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Font_Underline = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Font_Strike = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Font_ForeColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.ItemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Font_Clear = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Clipboard = new DevComponents.DotNetBar.RibbonBar();
            this.RB_FormatText_Clipboard_Paste = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Clipboard_PasteSmall = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Clipboard_PasteText = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_FormatText_Clipboard_Cut = new DevComponents.DotNetBar.ButtonItem();
            this.RB_FormatText_Clipboard_Copy = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_ES_ActiveDirectory = new DevComponents.DotNetBar.RibbonBar();
            this.RB_ES_ActiveDirectory_ResetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.RB_ES_ActiveDirectory_Disable = new DevComponents.DotNetBar.ButtonItem();
            this.RB_ES_ActiveDirectory_Enable = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.RB_ES_ActiveDirectory_Unlock = new DevComponents.DotNetBar.ButtonItem();
            this.RTI_Ticket = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_EnterpriseServices = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_FormatText = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_View = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_Admin = new DevComponents.DotNetBar.RibbonTabItem();
            this.cbi_GoToTicket = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.menu_NewTicket = new DevComponents.DotNetBar.ButtonItem();
            this.menu_newCustomer = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Save = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Templates = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.menu_Export_TicketTemplate = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Print = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Close = new DevComponents.DotNetBar.ButtonItem();
            this.TicketMRU = new DevComponents.DotNetBar.GalleryContainer();
            this.LabelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.galleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.menu_SendFeedback = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Options = new DevComponents.DotNetBar.ButtonItem();
            this.menu_Exit = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.labelStatus = new DevComponents.DotNetBar.LabelItem();
            this.ItemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.barStatus_User_DisplayName = new DevComponents.DotNetBar.ButtonItem();
            this.TabStrip1 = new DevComponents.DotNetBar.TabStrip();
            this.TabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ST_Ribbon = new DevComponents.DotNetBar.SuperTooltip();
            this.OFD_HTML_Picture = new System.Windows.Forms.OpenFileDialog();
            this.ContextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.CMB_TabStrip_Events = new DevComponents.DotNetBar.ButtonItem();
            this.LabelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.tabStrip_Dock_Top = new DevComponents.DotNetBar.ButtonItem();
            this.tabStrip_Dock_Bottom = new DevComponents.DotNetBar.ButtonItem();
            this.tabStrip_Dock_Left = new DevComponents.DotNetBar.ButtonItem();
            this.tabStrip_Dock_Right = new DevComponents.DotNetBar.ButtonItem();
            ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RTI_Ticket, this.RTI_EnterpriseServices, this.RTI_FormatText, this.RTI_View, this.RTI_Admin, this.cbi_GoToTicket, this.buttonItem1 });
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(4, 1);
            this.ribbonControl1.MdiSystemItemVisible = false;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.office2007StartButton1, this.qatCustomizeItem1 });
            this.ribbonControl1.Size = new System.Drawing.Size(917, 150);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 0;
            this.ribbonControl1.Text = "rc";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.RB_Ticket_Search);
            this.ribbonPanel1.Controls.Add(this.RB_ES_LANDesk);
            this.ribbonPanel1.Controls.Add(this.RB_Ticket_Customer);
            this.ribbonPanel1.Controls.Add(this.RB_Ticket_Assignments);
            this.ribbonPanel1.Controls.Add(this.RB_Ticket_Actions);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(917, 92);
            this.ribbonPanel1.TabIndex = 1;
            // 
            // RB_Ticket_Search
            // 
            this.RB_Ticket_Search.AutoOverflowEnabled = true;
            this.RB_Ticket_Search.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Ticket_Search.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Ticket_Find });
            this.RB_Ticket_Search.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Ticket_Search.Location = new System.Drawing.Point(540, 0);
            this.RB_Ticket_Search.Name = "RB_Ticket_Search";
            this.RB_Ticket_Search.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Search.OverflowButtonImage")));
            this.RB_Ticket_Search.Size = new System.Drawing.Size(49, 89);
            this.RB_Ticket_Search.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Ticket_Search.TabIndex = 9;
            this.RB_Ticket_Search.Text = "Search";
            // 
            // RB_Ticket_Find
            // 
            this.RB_Ticket_Find.AutoExpandOnClick = true;
            this.RB_Ticket_Find.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Find.Image")));
            this.RB_Ticket_Find.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Find.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Ticket_Find.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Find.ImageSmall")));
            this.RB_Ticket_Find.Name = "RB_Ticket_Find";
            this.RB_Ticket_Find.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.RB_Ticket_Find.SubItemsExpandWidth = 14;
            this.RB_Ticket_Find.Text = "Find";
            this.RB_Ticket_Find.Click += new System.EventHandler(this.RB_Ticket_Find_Click);
            // 
            // RB_ES_LANDesk
            // 
            this.RB_ES_LANDesk.AutoOverflowEnabled = true;
            this.RB_ES_LANDesk.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_ES_LANDesk.Enabled = false;
            this.RB_ES_LANDesk.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_ES_LANDesk_RemoteControl });
            this.RB_ES_LANDesk.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_ES_LANDesk.Location = new System.Drawing.Point(484, 0);
            this.RB_ES_LANDesk.Name = "RB_ES_LANDesk";
            this.RB_ES_LANDesk.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_ES_LANDesk.OverflowButtonImage")));
            this.RB_ES_LANDesk.Size = new System.Drawing.Size(56, 89);
            this.RB_ES_LANDesk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_ES_LANDesk.TabIndex = 8;
            this.RB_ES_LANDesk.Text = "LANDesk";
            // 
            // RB_ES_LANDesk_RemoteControl
            // 
            this.RB_ES_LANDesk_RemoteControl.Image = ((System.Drawing.Image)(resources.GetObject("RB_ES_LANDesk_RemoteControl.Image")));
            this.RB_ES_LANDesk_RemoteControl.ImagePaddingHorizontal = 8;
            this.RB_ES_LANDesk_RemoteControl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_ES_LANDesk_RemoteControl.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_ES_LANDesk_RemoteControl.ImageSmall")));
            this.RB_ES_LANDesk_RemoteControl.Name = "RB_ES_LANDesk_RemoteControl";
            this.RB_ES_LANDesk_RemoteControl.SubItemsExpandWidth = 14;
            this.RB_ES_LANDesk_RemoteControl.Text = "Remote Control";
            this.RB_ES_LANDesk_RemoteControl.Click += new System.EventHandler(this.RB_ES_LANDesk_RemoteControl_Click);
            // 
            // RB_Ticket_Customer
            // 
            this.RB_Ticket_Customer.AutoOverflowEnabled = true;
            this.RB_Ticket_Customer.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Ticket_Customer.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Ticket_Customer_View, this.RB_Ticket_Customer_Email, this.RB_Ticket_Customer_Schedule });
            this.RB_Ticket_Customer.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Ticket_Customer.Location = new System.Drawing.Point(334, 0);
            this.RB_Ticket_Customer.Name = "RB_Ticket_Customer";
            this.RB_Ticket_Customer.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer.OverflowButtonImage")));
            this.RB_Ticket_Customer.Size = new System.Drawing.Size(150, 89);
            this.RB_Ticket_Customer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Ticket_Customer.TabIndex = 6;
            this.RB_Ticket_Customer.Text = "Manage Customer";
            // 
            // RB_Ticket_Customer_View
            // 
            this.RB_Ticket_Customer_View.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_View.Image")));
            this.RB_Ticket_Customer_View.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Customer_View.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Ticket_Customer_View.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_View.ImageSmall")));
            this.RB_Ticket_Customer_View.Name = "RB_Ticket_Customer_View";
            this.RB_Ticket_Customer_View.SubItemsExpandWidth = 14;
            this.RB_Ticket_Customer_View.Text = "View && Modify";
            this.RB_Ticket_Customer_View.Click += new System.EventHandler(this.RB_Ticket_Customer_View_Click);
            // 
            // RB_Ticket_Customer_Email
            // 
            this.RB_Ticket_Customer_Email.AutoExpandOnClick = true;
            this.RB_Ticket_Customer_Email.BeginGroup = true;
            this.RB_Ticket_Customer_Email.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_Email.Image")));
            this.RB_Ticket_Customer_Email.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Customer_Email.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Ticket_Customer_Email.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_Email.ImageSmall")));
            this.RB_Ticket_Customer_Email.Name = "RB_Ticket_Customer_Email";
            this.RB_Ticket_Customer_Email.SubItemsExpandWidth = 14;
            this.RB_Ticket_Customer_Email.Text = "E-Mail";
            this.RB_Ticket_Customer_Email.Click += new System.EventHandler(this.RB_Ticket_Customer_Email_Click);
            // 
            // RB_Ticket_Customer_Schedule
            // 
            this.RB_Ticket_Customer_Schedule.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_Schedule.Image")));
            this.RB_Ticket_Customer_Schedule.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Customer_Schedule.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Ticket_Customer_Schedule.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Customer_Schedule.ImageSmall")));
            this.RB_Ticket_Customer_Schedule.Name = "RB_Ticket_Customer_Schedule";
            this.RB_Ticket_Customer_Schedule.SubItemsExpandWidth = 14;
            this.RB_Ticket_Customer_Schedule.Text = "Schedule Meeting";
            this.RB_Ticket_Customer_Schedule.Click += new System.EventHandler(this.RB_Ticket_Customer_Schedule_Click);
            // 
            // RB_Ticket_Assignments
            // 
            this.RB_Ticket_Assignments.AutoOverflowEnabled = true;
            this.RB_Ticket_Assignments.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Ticket_Assignments.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Ticket_Assignments_Assign, this.ItemContainer11 });
            this.RB_Ticket_Assignments.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Ticket_Assignments.Location = new System.Drawing.Point(191, 0);
            this.RB_Ticket_Assignments.Name = "RB_Ticket_Assignments";
            this.RB_Ticket_Assignments.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Assignments.OverflowButtonImage")));
            this.RB_Ticket_Assignments.Size = new System.Drawing.Size(143, 89);
            this.RB_Ticket_Assignments.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Ticket_Assignments.TabIndex = 5;
            this.RB_Ticket_Assignments.Text = "Manage Assignments";
            // 
            // RB_Ticket_Assignments_Assign
            // 
            this.RB_Ticket_Assignments_Assign.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Assignments_Assign.Image")));
            this.RB_Ticket_Assignments_Assign.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Assignments_Assign.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Ticket_Assignments_Assign.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Assignments_Assign.ImageSmall")));
            this.RB_Ticket_Assignments_Assign.Name = "RB_Ticket_Assignments_Assign";
            this.RB_Ticket_Assignments_Assign.SubItemsExpandWidth = 14;
            this.RB_Ticket_Assignments_Assign.Text = "Assign Ticket";
            this.RB_Ticket_Assignments_Assign.Click += new System.EventHandler(this.RB_Ticket_Assignments_Assign_Click);
            // 
            // ItemContainer11
            // 
            this.ItemContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer11.Name = "ItemContainer11";
            this.ItemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Ticket_Assignments_Acknowledge, this.RB_Ticket_Assignments_Delete });
            // 
            // RB_Ticket_Assignments_Acknowledge
            // 
            this.RB_Ticket_Assignments_Acknowledge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Ticket_Assignments_Acknowledge.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Assignments_Acknowledge.Image")));
            this.RB_Ticket_Assignments_Acknowledge.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Assignments_Acknowledge.Name = "RB_Ticket_Assignments_Acknowledge";
            this.RB_Ticket_Assignments_Acknowledge.Text = "Acknowledge";
            this.RB_Ticket_Assignments_Acknowledge.Click += new System.EventHandler(this.RB_Ticket_Assignments_Acknowledge_Click);
            // 
            // RB_Ticket_Assignments_Delete
            // 
            this.RB_Ticket_Assignments_Delete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Ticket_Assignments_Delete.Image = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Assignments_Delete.Image")));
            this.RB_Ticket_Assignments_Delete.ImagePaddingHorizontal = 8;
            this.RB_Ticket_Assignments_Delete.Name = "RB_Ticket_Assignments_Delete";
            this.RB_Ticket_Assignments_Delete.Text = "Delete";
            this.RB_Ticket_Assignments_Delete.Click += new System.EventHandler(this.RB_Ticket_Assignments_Delete_Click);
            // 
            // RB_Ticket_Actions
            // 
            this.RB_Ticket_Actions.AutoOverflowEnabled = true;
            this.RB_Ticket_Actions.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Ticket_Actions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Actions_SaveClose, this.RB_Actions_RefreshTicket, this.ItemContainer10 });
            this.RB_Ticket_Actions.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Ticket_Actions.Location = new System.Drawing.Point(3, 0);
            this.RB_Ticket_Actions.Name = "RB_Ticket_Actions";
            this.RB_Ticket_Actions.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Ticket_Actions.OverflowButtonImage")));
            this.RB_Ticket_Actions.Size = new System.Drawing.Size(188, 89);
            this.RB_Ticket_Actions.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Ticket_Actions.TabIndex = 4;
            this.RB_Ticket_Actions.Text = "Actions";
            // 
            // RB_Actions_SaveClose
            // 
            this.RB_Actions_SaveClose.Image = ((System.Drawing.Image)(resources.GetObject("RB_Actions_SaveClose.Image")));
            this.RB_Actions_SaveClose.ImagePaddingHorizontal = 8;
            this.RB_Actions_SaveClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Actions_SaveClose.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Actions_SaveClose.ImageSmall")));
            this.RB_Actions_SaveClose.Name = "RB_Actions_SaveClose";
            this.RB_Actions_SaveClose.SubItemsExpandWidth = 14;
            this.RB_Actions_SaveClose.Text = "Save && Close";
            this.RB_Actions_SaveClose.Click += new System.EventHandler(this.RB_Actions_SaveClose_Click);
            // 
            // RB_Actions_RefreshTicket
            // 
            this.RB_Actions_RefreshTicket.Image = ((System.Drawing.Image)(resources.GetObject("RB_Actions_RefreshTicket.Image")));
            this.RB_Actions_RefreshTicket.ImagePaddingHorizontal = 8;
            this.RB_Actions_RefreshTicket.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Actions_RefreshTicket.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Actions_RefreshTicket.ImageSmall")));
            this.RB_Actions_RefreshTicket.Name = "RB_Actions_RefreshTicket";
            this.RB_Actions_RefreshTicket.SubItemsExpandWidth = 14;
            this.RB_Actions_RefreshTicket.Text = "Refresh";
            this.RB_Actions_RefreshTicket.Click += new System.EventHandler(this.RB_Actions_RefreshTicket_Click);
            // 
            // ItemContainer10
            // 
            this.ItemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer10.Name = "ItemContainer10";
            this.ItemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Actions_SaveNew, this.RB_Actions_Abandon, this.RB_Actions_Print });
            // 
            // RB_Actions_SaveNew
            // 
            this.RB_Actions_SaveNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Actions_SaveNew.Image = ((System.Drawing.Image)(resources.GetObject("RB_Actions_SaveNew.Image")));
            this.RB_Actions_SaveNew.ImagePaddingHorizontal = 8;
            this.RB_Actions_SaveNew.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Actions_SaveNew.ImageSmall")));
            this.RB_Actions_SaveNew.Name = "RB_Actions_SaveNew";
            this.RB_Actions_SaveNew.Text = "Save && New";
            this.RB_Actions_SaveNew.Click += new System.EventHandler(this.RB_Actions_SaveNew_Click);
            // 
            // RB_Actions_Abandon
            // 
            this.RB_Actions_Abandon.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Actions_Abandon.Image = ((System.Drawing.Image)(resources.GetObject("RB_Actions_Abandon.Image")));
            this.RB_Actions_Abandon.ImagePaddingHorizontal = 8;
            this.RB_Actions_Abandon.Name = "RB_Actions_Abandon";
            this.RB_Actions_Abandon.Text = "Abandon";
            this.RB_Actions_Abandon.Click += new System.EventHandler(this.RB_Actions_Abandon_Click);
            // 
            // RB_Actions_Print
            // 
            this.RB_Actions_Print.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Actions_Print.Image = ((System.Drawing.Image)(resources.GetObject("RB_Actions_Print.Image")));
            this.RB_Actions_Print.ImagePaddingHorizontal = 8;
            this.RB_Actions_Print.Name = "RB_Actions_Print";
            this.RB_Actions_Print.Text = "Print";
            this.RB_Actions_Print.Click += new System.EventHandler(this.RB_Actions_Print_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel5.Controls.Add(this.RibbonBar1);
            this.ribbonPanel5.Controls.Add(this.RB_Admin_Data);
            this.ribbonPanel5.Controls.Add(this.RB_Admin_People);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(917, 92);
            this.ribbonPanel5.TabIndex = 5;
            this.ribbonPanel5.Visible = false;
            // 
            // RibbonBar1
            // 
            this.RibbonBar1.AutoOverflowEnabled = true;
            this.RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Admin_Import_AD });
            this.RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RibbonBar1.Location = new System.Drawing.Point(255, 0);
            this.RibbonBar1.Name = "RibbonBar1";
            this.RibbonBar1.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RibbonBar1.OverflowButtonImage")));
            this.RibbonBar1.Size = new System.Drawing.Size(62, 89);
            this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RibbonBar1.TabIndex = 3;
            this.RibbonBar1.Text = "Import";
            // 
            // RB_Admin_Import_AD
            // 
            this.RB_Admin_Import_AD.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Import_AD.Image")));
            this.RB_Admin_Import_AD.ImagePaddingHorizontal = 8;
            this.RB_Admin_Import_AD.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Admin_Import_AD.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Import_AD.ImageSmall")));
            this.RB_Admin_Import_AD.Name = "RB_Admin_Import_AD";
            this.RB_Admin_Import_AD.SubItemsExpandWidth = 14;
            this.RB_Admin_Import_AD.Text = "Active Directory";
            this.RB_Admin_Import_AD.Click += new System.EventHandler(this.RB_Admin_Import_AD_Click);
            // 
            // RB_Admin_Data
            // 
            this.RB_Admin_Data.AutoOverflowEnabled = true;
            this.RB_Admin_Data.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Admin_Data.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Admin_Data_Categories, this.ItemContainer13 });
            this.RB_Admin_Data.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Admin_Data.Location = new System.Drawing.Point(115, 0);
            this.RB_Admin_Data.Name = "RB_Admin_Data";
            this.RB_Admin_Data.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data.OverflowButtonImage")));
            this.RB_Admin_Data.Size = new System.Drawing.Size(140, 89);
            this.RB_Admin_Data.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Admin_Data.TabIndex = 2;
            this.RB_Admin_Data.Text = "Manage Content";
            // 
            // RB_Admin_Data_Categories
            // 
            this.RB_Admin_Data_Categories.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data_Categories.Image")));
            this.RB_Admin_Data_Categories.ImagePaddingHorizontal = 8;
            this.RB_Admin_Data_Categories.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Admin_Data_Categories.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data_Categories.ImageSmall")));
            this.RB_Admin_Data_Categories.Name = "RB_Admin_Data_Categories";
            this.RB_Admin_Data_Categories.SubItemsExpandWidth = 14;
            this.RB_Admin_Data_Categories.Text = "Categories";
            this.RB_Admin_Data_Categories.Click += new System.EventHandler(this.RB_Admin_Data_Categories_Click);
            // 
            // ItemContainer13
            // 
            this.ItemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer13.Name = "ItemContainer13";
            this.ItemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Admin_Data_Priorities, this.RB_Admin_Data_Impacts, this.RB_Admin_Data_Sources });
            // 
            // RB_Admin_Data_Priorities
            // 
            this.RB_Admin_Data_Priorities.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Admin_Data_Priorities.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data_Priorities.Image")));
            this.RB_Admin_Data_Priorities.ImagePaddingHorizontal = 8;
            this.RB_Admin_Data_Priorities.Name = "RB_Admin_Data_Priorities";
            this.RB_Admin_Data_Priorities.Text = "Priorities";
            this.RB_Admin_Data_Priorities.Click += new System.EventHandler(this.RB_Admin_Data_Priorities_Click);
            // 
            // RB_Admin_Data_Impacts
            // 
            this.RB_Admin_Data_Impacts.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Admin_Data_Impacts.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data_Impacts.Image")));
            this.RB_Admin_Data_Impacts.ImagePaddingHorizontal = 8;
            this.RB_Admin_Data_Impacts.Name = "RB_Admin_Data_Impacts";
            this.RB_Admin_Data_Impacts.Text = "Impacts";
            this.RB_Admin_Data_Impacts.Click += new System.EventHandler(this.RB_Admin_Data_Impacts_Click);
            // 
            // RB_Admin_Data_Sources
            // 
            this.RB_Admin_Data_Sources.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_Admin_Data_Sources.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_Data_Sources.Image")));
            this.RB_Admin_Data_Sources.ImagePaddingHorizontal = 8;
            this.RB_Admin_Data_Sources.Name = "RB_Admin_Data_Sources";
            this.RB_Admin_Data_Sources.Text = "Sources";
            this.RB_Admin_Data_Sources.Click += new System.EventHandler(this.RB_Admin_Data_Sources_Click);
            // 
            // RB_Admin_People
            // 
            this.RB_Admin_People.AutoOverflowEnabled = true;
            this.RB_Admin_People.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Admin_People.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_Admin_People_Users, this.RB_Admin_People_Customers });
            this.RB_Admin_People.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Admin_People.Location = new System.Drawing.Point(3, 0);
            this.RB_Admin_People.Name = "RB_Admin_People";
            this.RB_Admin_People.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("RB_Admin_People.OverflowButtonImage")));
            this.RB_Admin_People.Size = new System.Drawing.Size(112, 89);
            this.RB_Admin_People.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_Admin_People.TabIndex = 1;
            this.RB_Admin_People.Text = "Manage People";
            // 
            // RB_Admin_People_Users
            // 
            this.RB_Admin_People_Users.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_People_Users.Image")));
            this.RB_Admin_People_Users.ImagePaddingHorizontal = 8;
            this.RB_Admin_People_Users.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Admin_People_Users.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Admin_People_Users.ImageSmall")));
            this.RB_Admin_People_Users.Name = "RB_Admin_People_Users";
            this.RB_Admin_People_Users.SubItemsExpandWidth = 14;
            this.RB_Admin_People_Users.Text = "Users";
            this.RB_Admin_People_Users.Click += new System.EventHandler(this.RB_Admin_People_Users_Click);
            // 
            // RB_Admin_People_Customers
            // 
            this.RB_Admin_People_Customers.Image = ((System.Drawing.Image)(resources.GetObject("RB_Admin_People_Customers.Image")));
            this.RB_Admin_People_Customers.ImagePaddingHorizontal = 8;
            this.RB_Admin_People_Customers.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_Admin_People_Customers.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_Admin_People_Customers.ImageSmall")));
            this.RB_Admin_People_Customers.Name = "RB_Admin_People_Customers";
            this.RB_Admin_People_Customers.SubItemsExpandWidth = 14;
            this.RB_Admin_People_Customers.Text = "Customers";
            this.RB_Admin_People_Customers.Click += new System.EventHandler(this.RB_Admin_People_Customers_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel4.Controls.Add(this.RB_View_ShowHide);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(917, 92);
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // RB_View_ShowHide
            // 
            this.RB_View_ShowHide.AutoOverflowEnabled = true;
            this.RB_View_ShowHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_View_ShowHide.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer8 });
            this.RB_View_ShowHide.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_View_ShowHide.Location = new System.Drawing.Point(3, 0);
            this.RB_View_ShowHide.Name = "RB_View_ShowHide";
            this.RB_View_ShowHide.Size = new System.Drawing.Size(84, 89);
            this.RB_View_ShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_View_ShowHide.TabIndex = 1;
            this.RB_View_ShowHide.Text = "Show/Hide";
            // 
            // ItemContainer8
            // 
            this.ItemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer8.Name = "ItemContainer8";
            this.ItemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_View_ShowHide_Welcome, this.RB_View_ShowHide_TicketLists });
            // 
            // RB_View_ShowHide_Welcome
            // 
            this.RB_View_ShowHide_Welcome.Name = "RB_View_ShowHide_Welcome";
            this.RB_View_ShowHide_Welcome.Text = "Welcome";
            this.RB_View_ShowHide_Welcome.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.RB_View_ShowHide_Welcome_CheckedChanged);
            // 
            // RB_View_ShowHide_TicketLists
            // 
            this.RB_View_ShowHide_TicketLists.Name = "RB_View_ShowHide_TicketLists";
            this.RB_View_ShowHide_TicketLists.Text = "Ticket Lists";
            this.RB_View_ShowHide_TicketLists.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.RB_View_ShowHide_TicketLists_CheckedChanged);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel3.Controls.Add(this.RB_FormatText_Insert);
            this.ribbonPanel3.Controls.Add(this.RB_FormatText_PG);
            this.ribbonPanel3.Controls.Add(this.RB_FormatText_Font);
            this.ribbonPanel3.Controls.Add(this.RB_FormatText_Clipboard);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(917, 92);
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // 
            // RB_FormatText_Insert
            // 
            this.RB_FormatText_Insert.AutoOverflowEnabled = true;
            this.RB_FormatText_Insert.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_FormatText_Insert.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Insert_Picture, this.RB_FormatText_Insert_Hyperlink, this.RB_FormatText_Insert_Line });
            this.RB_FormatText_Insert.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_FormatText_Insert.Location = new System.Drawing.Point(414, 0);
            this.RB_FormatText_Insert.Name = "RB_FormatText_Insert";
            this.RB_FormatText_Insert.Size = new System.Drawing.Size(166, 89);
            this.RB_FormatText_Insert.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_FormatText_Insert.TabIndex = 4;
            this.RB_FormatText_Insert.Text = "Insert";
            // 
            // RB_FormatText_Insert_Picture
            // 
            this.RB_FormatText_Insert_Picture.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Insert_Picture.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Insert_Picture.Image")));
            this.RB_FormatText_Insert_Picture.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Insert_Picture.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_FormatText_Insert_Picture.Name = "RB_FormatText_Insert_Picture";
            this.RB_FormatText_Insert_Picture.SubItemsExpandWidth = 14;
            this.RB_FormatText_Insert_Picture.Text = "Picture";
            this.RB_FormatText_Insert_Picture.Click += new System.EventHandler(this.RB_FormatText_Insert_Picture_Click);
            // 
            // RB_FormatText_Insert_Hyperlink
            // 
            this.RB_FormatText_Insert_Hyperlink.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Insert_Hyperlink.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Insert_Hyperlink.Image")));
            this.RB_FormatText_Insert_Hyperlink.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Insert_Hyperlink.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_FormatText_Insert_Hyperlink.Name = "RB_FormatText_Insert_Hyperlink";
            this.RB_FormatText_Insert_Hyperlink.SubItemsExpandWidth = 14;
            this.RB_FormatText_Insert_Hyperlink.Text = "Hyperlink";
            this.RB_FormatText_Insert_Hyperlink.Click += new System.EventHandler(this.RB_FormatText_Insert_Hyperlink_Click);
            // 
            // RB_FormatText_Insert_Line
            // 
            this.RB_FormatText_Insert_Line.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Insert_Line.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Insert_Line.Image")));
            this.RB_FormatText_Insert_Line.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Insert_Line.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_FormatText_Insert_Line.Name = "RB_FormatText_Insert_Line";
            this.RB_FormatText_Insert_Line.SubItemsExpandWidth = 14;
            this.RB_FormatText_Insert_Line.Text = "Horizontal Line";
            this.RB_FormatText_Insert_Line.Click += new System.EventHandler(this.RB_FormatText_Insert_Line_Click);
            // 
            // RB_FormatText_PG
            // 
            this.RB_FormatText_PG.AutoOverflowEnabled = true;
            this.RB_FormatText_PG.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_FormatText_PG.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer19, this.ItemContainer20 });
            this.RB_FormatText_PG.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.RB_FormatText_PG.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_FormatText_PG.Location = new System.Drawing.Point(308, 0);
            this.RB_FormatText_PG.Name = "RB_FormatText_PG";
            this.RB_FormatText_PG.Size = new System.Drawing.Size(106, 89);
            this.RB_FormatText_PG.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_FormatText_PG.TabIndex = 3;
            this.RB_FormatText_PG.Text = "Paragraph";
            this.RB_FormatText_PG.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // ItemContainer19
            // 
            this.ItemContainer19.Name = "ItemContainer19";
            this.ItemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer21, this.ItemContainer23 });
            // 
            // ItemContainer21
            // 
            this.ItemContainer21.BeginGroup = true;
            this.ItemContainer21.Name = "ItemContainer21";
            this.ItemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_PG_Bullets, this.RB_FormatText_PG_Numbering });
            // 
            // RB_FormatText_PG_Bullets
            // 
            this.RB_FormatText_PG_Bullets.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_Bullets.Image")));
            this.RB_FormatText_PG_Bullets.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_Bullets.Name = "RB_FormatText_PG_Bullets";
            this.RB_FormatText_PG_Bullets.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.RB_FormatText_PG_Bullets.Text = "Unordered List";
            this.RB_FormatText_PG_Bullets.Click += new System.EventHandler(this.RB_FormatText_PG_Bullets_Click);
            // 
            // RB_FormatText_PG_Numbering
            // 
            this.RB_FormatText_PG_Numbering.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_Numbering.Image")));
            this.RB_FormatText_PG_Numbering.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_Numbering.Name = "RB_FormatText_PG_Numbering";
            this.RB_FormatText_PG_Numbering.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_PG_Numbering.Text = "Ordered List";
            this.RB_FormatText_PG_Numbering.Click += new System.EventHandler(this.RB_FormatText_PG_Numbering_Click);
            // 
            // ItemContainer23
            // 
            this.ItemContainer23.BeginGroup = true;
            this.ItemContainer23.Name = "ItemContainer23";
            this.ItemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_PG_Outdent, this.RB_FormatText_PG_Indent });
            // 
            // RB_FormatText_PG_Outdent
            // 
            this.RB_FormatText_PG_Outdent.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_Outdent.Image")));
            this.RB_FormatText_PG_Outdent.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_Outdent.Name = "RB_FormatText_PG_Outdent";
            this.RB_FormatText_PG_Outdent.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_PG_Outdent.Text = "Outdent";
            this.RB_FormatText_PG_Outdent.Click += new System.EventHandler(this.RB_FormatText_PG_Outdent_Click);
            // 
            // RB_FormatText_PG_Indent
            // 
            this.RB_FormatText_PG_Indent.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_Indent.Image")));
            this.RB_FormatText_PG_Indent.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_Indent.Name = "RB_FormatText_PG_Indent";
            this.RB_FormatText_PG_Indent.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.RB_FormatText_PG_Indent.Text = "Indent";
            this.RB_FormatText_PG_Indent.Click += new System.EventHandler(this.RB_FormatText_PG_Indent_Click);
            // 
            // ItemContainer20
            // 
            this.ItemContainer20.Name = "ItemContainer20";
            this.ItemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer22 });
            // 
            // ItemContainer22
            // 
            this.ItemContainer22.BeginGroup = true;
            this.ItemContainer22.Name = "ItemContainer22";
            this.ItemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_PG_JustifyLeft, this.RB_FormatText_PG_JustifyCenter, this.RB_FormatText_PG_JustifyRight });
            // 
            // RB_FormatText_PG_JustifyLeft
            // 
            this.RB_FormatText_PG_JustifyLeft.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_JustifyLeft.Image")));
            this.RB_FormatText_PG_JustifyLeft.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_JustifyLeft.Name = "RB_FormatText_PG_JustifyLeft";
            this.RB_FormatText_PG_JustifyLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_PG_JustifyLeft.Text = "Justify Left";
            this.RB_FormatText_PG_JustifyLeft.Click += new System.EventHandler(this.RB_FormatText_PG_JustifyLeft_Click);
            // 
            // RB_FormatText_PG_JustifyCenter
            // 
            this.RB_FormatText_PG_JustifyCenter.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_JustifyCenter.Image")));
            this.RB_FormatText_PG_JustifyCenter.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_JustifyCenter.Name = "RB_FormatText_PG_JustifyCenter";
            this.RB_FormatText_PG_JustifyCenter.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_PG_JustifyCenter.Text = "Justify Center";
            this.RB_FormatText_PG_JustifyCenter.Click += new System.EventHandler(this.RB_FormatText_PG_JustifyCenter_Click);
            // 
            // RB_FormatText_PG_JustifyRight
            // 
            this.RB_FormatText_PG_JustifyRight.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_PG_JustifyRight.Image")));
            this.RB_FormatText_PG_JustifyRight.ImagePaddingHorizontal = 8;
            this.RB_FormatText_PG_JustifyRight.Name = "RB_FormatText_PG_JustifyRight";
            this.RB_FormatText_PG_JustifyRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.RB_FormatText_PG_JustifyRight.Text = "Justify Right";
            this.RB_FormatText_PG_JustifyRight.Click += new System.EventHandler(this.RB_FormatText_PG_JustifyRight_Click);
            // 
            // RB_FormatText_Font
            // 
            this.RB_FormatText_Font.AutoOverflowEnabled = true;
            this.RB_FormatText_Font.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_FormatText_Font.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer9, this.ItemContainer14 });
            this.RB_FormatText_Font.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.RB_FormatText_Font.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_FormatText_Font.Location = new System.Drawing.Point(103, 0);
            this.RB_FormatText_Font.Name = "RB_FormatText_Font";
            this.RB_FormatText_Font.Size = new System.Drawing.Size(205, 89);
            this.RB_FormatText_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_FormatText_Font.TabIndex = 2;
            this.RB_FormatText_Font.Text = "Font";
            this.RB_FormatText_Font.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // ItemContainer9
            // 
            this.ItemContainer9.Name = "ItemContainer9";
            this.ItemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Font_FontName, this.RB_FormatText_Font_FontSize, this.ItemContainer15 });
            // 
            // RB_FormatText_Font_FontName
            // 
            this.RB_FormatText_Font_FontName.ComboWidth = 88;
            this.RB_FormatText_Font_FontName.DropDownHeight = 106;
            this.RB_FormatText_Font_FontName.DropDownWidth = 242;
            this.RB_FormatText_Font_FontName.FontCombo = true;
            this.RB_FormatText_Font_FontName.ItemHeight = 14;
            this.RB_FormatText_Font_FontName.Name = "RB_FormatText_Font_FontName";
            this.RB_FormatText_Font_FontName.SelectedIndexChanged += new System.EventHandler(this.RB_FormatText_Font_FontName_SelectedIndexChanged);
            this.RB_FormatText_Font_FontName.ExpandChange += new System.EventHandler(this.RB_FormatText_Font_FontName_ExpandChange);
            // 
            // RB_FormatText_Font_FontSize
            // 
            this.RB_FormatText_Font_FontSize.ComboWidth = 50;
            this.RB_FormatText_Font_FontSize.DropDownHeight = 106;
            this.RB_FormatText_Font_FontSize.ItemHeight = 14;
            this.RB_FormatText_Font_FontSize.Items.AddRange(new object[] { this.CI_FS_1, this.CI_FS_2, this.CI_FS_3, this.CI_FS_4, this.CI_FS_5, this.CI_FS_6, this.CI_FS_7 });
            this.RB_FormatText_Font_FontSize.Name = "RB_FormatText_Font_FontSize";
            this.RB_FormatText_Font_FontSize.SelectedIndexChanged += new System.EventHandler(this.RB_FormatText_Font_FontSize_SelectedIndexChanged);
            this.RB_FormatText_Font_FontSize.ExpandChange += new System.EventHandler(this.RB_FormatText_Font_FontSize_ExpandChange);
            // 
            // CI_FS_1
            // 
            this.CI_FS_1.Text = "10";
            // 
            // CI_FS_2
            // 
            this.CI_FS_2.Text = "11";
            // 
            // CI_FS_3
            // 
            this.CI_FS_3.Text = "14";
            // 
            // CI_FS_4
            // 
            this.CI_FS_4.Text = "16";
            // 
            // CI_FS_5
            // 
            this.CI_FS_5.Text = "20";
            // 
            // CI_FS_6
            // 
            this.CI_FS_6.Text = "28";
            // 
            // CI_FS_7
            // 
            this.CI_FS_7.Text = "48";
            // 
            // ItemContainer15
            // 
            this.ItemContainer15.BeginGroup = true;
            this.ItemContainer15.Name = "ItemContainer15";
            this.ItemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Font_Grow, this.RB_FormatText_Font_Shrink });
            // 
            // RB_FormatText_Font_Grow
            // 
            this.RB_FormatText_Font_Grow.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Grow.Image")));
            this.RB_FormatText_Font_Grow.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Grow.Name = "RB_FormatText_Font_Grow";
            this.RB_FormatText_Font_Grow.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.RB_FormatText_Font_Grow.Text = "Grow Font";
            this.RB_FormatText_Font_Grow.Click += new System.EventHandler(this.RB_FormatText_Font_Grow_Click);
            // 
            // RB_FormatText_Font_Shrink
            // 
            this.RB_FormatText_Font_Shrink.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Shrink.Image")));
            this.RB_FormatText_Font_Shrink.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Shrink.Name = "RB_FormatText_Font_Shrink";
            this.RB_FormatText_Font_Shrink.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 2, 0, 2);
            this.RB_FormatText_Font_Shrink.Text = "Shrink Font";
            this.RB_FormatText_Font_Shrink.Click += new System.EventHandler(this.RB_FormatText_Font_Shrink_Click);
            // 
            // ItemContainer14
            // 
            this.ItemContainer14.Name = "ItemContainer14";
            this.ItemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer17, this.ItemContainer18, this.ItemContainer16 });
            // 
            // ItemContainer17
            // 
            this.ItemContainer17.BeginGroup = true;
            this.ItemContainer17.Name = "ItemContainer17";
            this.ItemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Font_Bold, this.RB_FormatText_Font_Italic, this.RB_FormatText_Font_Underline, this.RB_FormatText_Font_Strike });
            // 
            // RB_FormatText_Font_Bold
            // 
            this.RB_FormatText_Font_Bold.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Bold.Image")));
            this.RB_FormatText_Font_Bold.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Bold.Name = "RB_FormatText_Font_Bold";
            this.RB_FormatText_Font_Bold.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 0, 2, 0);
            this.RB_FormatText_Font_Bold.Text = "Bold";
            this.RB_FormatText_Font_Bold.Click += new System.EventHandler(this.RB_FormatText_Font_Bold_Click);
            // 
            // RB_FormatText_Font_Italic
            // 
            this.RB_FormatText_Font_Italic.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Italic.Image")));
            this.RB_FormatText_Font_Italic.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Italic.Name = "RB_FormatText_Font_Italic";
            this.RB_FormatText_Font_Italic.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_Font_Italic.Text = "Italic";
            this.RB_FormatText_Font_Italic.Click += new System.EventHandler(this.RB_FormatText_Font_Italic_Click);
            // 
            // RB_FormatText_Font_Underline
            // 
            this.RB_FormatText_Font_Underline.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Underline.Image")));
            this.RB_FormatText_Font_Underline.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Underline.Name = "RB_FormatText_Font_Underline";
            this.RB_FormatText_Font_Underline.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_Font_Underline.Text = "Underline";
            this.RB_FormatText_Font_Underline.Click += new System.EventHandler(this.RB_FormatText_Font_Underline_Click);
            // 
            // RB_FormatText_Font_Strike
            // 
            this.RB_FormatText_Font_Strike.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Strike.Image")));
            this.RB_FormatText_Font_Strike.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Strike.Name = "RB_FormatText_Font_Strike";
            this.RB_FormatText_Font_Strike.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.RB_FormatText_Font_Strike.Text = "Strikethrough";
            this.RB_FormatText_Font_Strike.Click += new System.EventHandler(this.RB_FormatText_Font_Strike_Click);
            // 
            // ItemContainer18
            // 
            this.ItemContainer18.BeginGroup = true;
            this.ItemContainer18.Name = "ItemContainer18";
            this.ItemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Font_ForeColor });
            // 
            // RB_FormatText_Font_ForeColor
            // 
            this.RB_FormatText_Font_ForeColor.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_ForeColor.Image")));
            this.RB_FormatText_Font_ForeColor.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_ForeColor.Name = "RB_FormatText_Font_ForeColor";
            this.RB_FormatText_Font_ForeColor.SelectedColorImageRectangle = new Rectangle(0, 13, 16, 3);
            this.RB_FormatText_Font_ForeColor.Text = "Text Color";
            this.RB_FormatText_Font_ForeColor.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.RB_FormatText_Font_ForeColor_SubItemsChanged);
            this.RB_FormatText_Font_ForeColor.SelectedColorChanged += new System.EventHandler(this.RB_FormatText_Font_ForeColor_SelectedColorChanged);
            // 
            // ItemContainer16
            // 
            this.ItemContainer16.BeginGroup = true;
            this.ItemContainer16.Name = "ItemContainer16";
            this.ItemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Font_Clear });
            // 
            // RB_FormatText_Font_Clear
            // 
            this.RB_FormatText_Font_Clear.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Font_Clear.Image")));
            this.RB_FormatText_Font_Clear.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Font_Clear.Name = "RB_FormatText_Font_Clear";
            this.RB_FormatText_Font_Clear.Text = "Clear Formatting";
            this.RB_FormatText_Font_Clear.Click += new System.EventHandler(this.RB_FormatText_Font_Clear_Click);
            // 
            // RB_FormatText_Clipboard
            // 
            this.RB_FormatText_Clipboard.AutoOverflowEnabled = true;
            this.RB_FormatText_Clipboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_FormatText_Clipboard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Clipboard_Paste, this.ItemContainer7 });
            this.RB_FormatText_Clipboard.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_FormatText_Clipboard.Location = new System.Drawing.Point(3, 0);
            this.RB_FormatText_Clipboard.Name = "RB_FormatText_Clipboard";
            this.RB_FormatText_Clipboard.Size = new System.Drawing.Size(100, 89);
            this.RB_FormatText_Clipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_FormatText_Clipboard.TabIndex = 1;
            this.RB_FormatText_Clipboard.Text = "Clipboard";
            // 
            // RB_FormatText_Clipboard_Paste
            // 
            this.RB_FormatText_Clipboard_Paste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Clipboard_Paste.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_Paste.Image")));
            this.RB_FormatText_Clipboard_Paste.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Clipboard_Paste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_FormatText_Clipboard_Paste.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_Paste.ImageSmall")));
            this.RB_FormatText_Clipboard_Paste.Name = "RB_FormatText_Clipboard_Paste";
            this.RB_FormatText_Clipboard_Paste.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Clipboard_PasteSmall, this.RB_FormatText_Clipboard_PasteText });
            this.RB_FormatText_Clipboard_Paste.SubItemsExpandWidth = 14;
            this.RB_FormatText_Clipboard_Paste.Text = "Paste";
            this.RB_FormatText_Clipboard_Paste.Click += new System.EventHandler(this.RB_FormatText_Clipboard_Paste_Click);
            // 
            // RB_FormatText_Clipboard_PasteSmall
            // 
            this.RB_FormatText_Clipboard_PasteSmall.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_PasteSmall.Image")));
            this.RB_FormatText_Clipboard_PasteSmall.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Clipboard_PasteSmall.Name = "RB_FormatText_Clipboard_PasteSmall";
            this.RB_FormatText_Clipboard_PasteSmall.Text = "&Paste";
            this.RB_FormatText_Clipboard_PasteSmall.Click += new System.EventHandler(this.RB_FormatText_Clipboard_PasteSmall_Click);
            // 
            // RB_FormatText_Clipboard_PasteText
            // 
            this.RB_FormatText_Clipboard_PasteText.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_PasteText.Image")));
            this.RB_FormatText_Clipboard_PasteText.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Clipboard_PasteText.Name = "RB_FormatText_Clipboard_PasteText";
            this.RB_FormatText_Clipboard_PasteText.Text = "Paste Text";
            this.RB_FormatText_Clipboard_PasteText.Click += new System.EventHandler(this.RB_FormatText_Clipboard_PasteText_Click);
            // 
            // ItemContainer7
            // 
            this.ItemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer7.Name = "ItemContainer7";
            this.ItemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_FormatText_Clipboard_Cut, this.RB_FormatText_Clipboard_Copy });
            // 
            // RB_FormatText_Clipboard_Cut
            // 
            this.RB_FormatText_Clipboard_Cut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Clipboard_Cut.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_Cut.Image")));
            this.RB_FormatText_Clipboard_Cut.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Clipboard_Cut.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleIfRecentlyUsed;
            this.RB_FormatText_Clipboard_Cut.Name = "RB_FormatText_Clipboard_Cut";
            this.RB_FormatText_Clipboard_Cut.Text = "Cut";
            this.RB_FormatText_Clipboard_Cut.Click += new System.EventHandler(this.RB_FormatText_Clipboard_Cut_Click);
            // 
            // RB_FormatText_Clipboard_Copy
            // 
            this.RB_FormatText_Clipboard_Copy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_FormatText_Clipboard_Copy.Image = ((System.Drawing.Image)(resources.GetObject("RB_FormatText_Clipboard_Copy.Image")));
            this.RB_FormatText_Clipboard_Copy.ImagePaddingHorizontal = 8;
            this.RB_FormatText_Clipboard_Copy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleIfRecentlyUsed;
            this.RB_FormatText_Clipboard_Copy.Name = "RB_FormatText_Clipboard_Copy";
            this.RB_FormatText_Clipboard_Copy.Text = "Copy";
            this.RB_FormatText_Clipboard_Copy.Click += new System.EventHandler(this.RB_FormatText_Clipboard_Copy_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.RB_ES_ActiveDirectory);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(917, 92);
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // RB_ES_ActiveDirectory
            // 
            this.RB_ES_ActiveDirectory.AutoOverflowEnabled = true;
            this.RB_ES_ActiveDirectory.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_ES_ActiveDirectory.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_ES_ActiveDirectory_ResetPassword, this.RB_ES_ActiveDirectory_Disable, this.RB_ES_ActiveDirectory_Enable, this.itemContainer5 });
            this.RB_ES_ActiveDirectory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_ES_ActiveDirectory.Location = new System.Drawing.Point(3, 0);
            this.RB_ES_ActiveDirectory.Name = "RB_ES_ActiveDirectory";
            this.RB_ES_ActiveDirectory.Size = new System.Drawing.Size(224, 89);
            this.RB_ES_ActiveDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RB_ES_ActiveDirectory.TabIndex = 5;
            this.RB_ES_ActiveDirectory.Text = "Active Directory";
            // 
            // RB_ES_ActiveDirectory_ResetPassword
            // 
            this.RB_ES_ActiveDirectory_ResetPassword.Image = ((System.Drawing.Image)(resources.GetObject("RB_ES_ActiveDirectory_ResetPassword.Image")));
            this.RB_ES_ActiveDirectory_ResetPassword.ImagePaddingHorizontal = 8;
            this.RB_ES_ActiveDirectory_ResetPassword.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_ES_ActiveDirectory_ResetPassword.ImageSmall = ((System.Drawing.Image)(resources.GetObject("RB_ES_ActiveDirectory_ResetPassword.ImageSmall")));
            this.RB_ES_ActiveDirectory_ResetPassword.Name = "RB_ES_ActiveDirectory_ResetPassword";
            this.RB_ES_ActiveDirectory_ResetPassword.SubItemsExpandWidth = 14;
            this.RB_ES_ActiveDirectory_ResetPassword.Text = "Reset Password";
            this.RB_ES_ActiveDirectory_ResetPassword.Click += new System.EventHandler(this.RB_ES_ActiveDirectory_ResetPassword_Click);
            // 
            // RB_ES_ActiveDirectory_Disable
            // 
            this.RB_ES_ActiveDirectory_Disable.Image = ((System.Drawing.Image)(resources.GetObject("RB_ES_ActiveDirectory_Disable.Image")));
            this.RB_ES_ActiveDirectory_Disable.ImagePaddingHorizontal = 8;
            this.RB_ES_ActiveDirectory_Disable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_ES_ActiveDirectory_Disable.Name = "RB_ES_ActiveDirectory_Disable";
            this.RB_ES_ActiveDirectory_Disable.SubItemsExpandWidth = 14;
            this.RB_ES_ActiveDirectory_Disable.Text = "Disable Account";
            this.RB_ES_ActiveDirectory_Disable.Click += new System.EventHandler(this.RB_ES_ActiveDirectory_Disable_Click);
            // 
            // RB_ES_ActiveDirectory_Enable
            // 
            this.RB_ES_ActiveDirectory_Enable.Image = ((System.Drawing.Image)(resources.GetObject("RB_ES_ActiveDirectory_Enable.Image")));
            this.RB_ES_ActiveDirectory_Enable.ImagePaddingHorizontal = 8;
            this.RB_ES_ActiveDirectory_Enable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.RB_ES_ActiveDirectory_Enable.Name = "RB_ES_ActiveDirectory_Enable";
            this.RB_ES_ActiveDirectory_Enable.SubItemsExpandWidth = 14;
            this.RB_ES_ActiveDirectory_Enable.Text = "Enable Account";
            this.RB_ES_ActiveDirectory_Enable.Visible = false;
            this.RB_ES_ActiveDirectory_Enable.Click += new System.EventHandler(this.RB_ES_ActiveDirectory_Enable_Click);
            // 
            // itemContainer5
            // 
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RB_ES_ActiveDirectory_Unlock });
            // 
            // RB_ES_ActiveDirectory_Unlock
            // 
            this.RB_ES_ActiveDirectory_Unlock.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RB_ES_ActiveDirectory_Unlock.Image = ((System.Drawing.Image)(resources.GetObject("RB_ES_ActiveDirectory_Unlock.Image")));
            this.RB_ES_ActiveDirectory_Unlock.ImagePaddingHorizontal = 8;
            this.RB_ES_ActiveDirectory_Unlock.Name = "RB_ES_ActiveDirectory_Unlock";
            this.RB_ES_ActiveDirectory_Unlock.Text = "Unlock";
            this.RB_ES_ActiveDirectory_Unlock.Click += new System.EventHandler(this.RB_ES_ActiveDirectory_Unlock_Click);
            // 
            // RTI_Ticket
            // 
            this.RTI_Ticket.Checked = true;
            this.RTI_Ticket.ImagePaddingHorizontal = 8;
            this.RTI_Ticket.Name = "RTI_Ticket";
            this.RTI_Ticket.Panel = this.ribbonPanel1;
            this.RTI_Ticket.Text = "Ticket";
            // 
            // RTI_EnterpriseServices
            // 
            this.RTI_EnterpriseServices.ImagePaddingHorizontal = 8;
            this.RTI_EnterpriseServices.Name = "RTI_EnterpriseServices";
            this.RTI_EnterpriseServices.Panel = this.ribbonPanel2;
            this.RTI_EnterpriseServices.Text = "Enterprise Services";
            // 
            // RTI_FormatText
            // 
            this.RTI_FormatText.ImagePaddingHorizontal = 8;
            this.RTI_FormatText.Name = "RTI_FormatText";
            this.RTI_FormatText.Panel = this.ribbonPanel3;
            this.RTI_FormatText.Text = "Format Text";
            // 
            // RTI_View
            // 
            this.RTI_View.ImagePaddingHorizontal = 8;
            this.RTI_View.Name = "RTI_View";
            this.RTI_View.Panel = this.ribbonPanel4;
            this.RTI_View.Text = "View";
            this.RTI_View.Click += new System.EventHandler(this.RTI_View_Click);
            // 
            // RTI_Admin
            // 
            this.RTI_Admin.ImagePaddingHorizontal = 8;
            this.RTI_Admin.Name = "RTI_Admin";
            this.RTI_Admin.Panel = this.ribbonPanel5;
            this.RTI_Admin.Text = "Administration";
            // 
            // cbi_GoToTicket
            // 
            this.cbi_GoToTicket.ComboWidth = 130;
            this.cbi_GoToTicket.DropDownHeight = 106;
            this.cbi_GoToTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbi_GoToTicket.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbi_GoToTicket.Name = "cbi_GoToTicket";
            this.cbi_GoToTicket.WatermarkFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbi_GoToTicket.WatermarkText = "Type a Ticket #";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "TorriDor IgnitionDesk Help";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer1 });
            this.office2007StartButton1.Text = "&File";
            this.office2007StartButton1.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.office2007StartButton1_PopupOpen);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer2, this.itemContainer4 });
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer3, this.TicketMRU });
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(124, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.menu_NewTicket, this.menu_newCustomer, this.menu_Save, this.menu_Templates, this.menu_Print, this.menu_Close });
            // 
            // menu_NewTicket
            // 
            this.menu_NewTicket.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_NewTicket.Image = ((System.Drawing.Image)(resources.GetObject("menu_NewTicket.Image")));
            this.menu_NewTicket.ImagePaddingHorizontal = 8;
            this.menu_NewTicket.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_NewTicket.ImageSmall")));
            this.menu_NewTicket.Name = "menu_NewTicket";
            this.menu_NewTicket.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.menu_NewTicket.SubItemsExpandWidth = 24;
            this.menu_NewTicket.Text = "&New Ticket";
            this.menu_NewTicket.Tooltip = "New Ticket (Ctrl+N)";
            this.menu_NewTicket.Click += new System.EventHandler(this.menu_NewTicket_Click);
            // 
            // menu_newCustomer
            // 
            this.menu_newCustomer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_newCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menu_newCustomer.Image")));
            this.menu_newCustomer.ImagePaddingHorizontal = 8;
            this.menu_newCustomer.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_newCustomer.ImageSmall")));
            this.menu_newCustomer.Name = "menu_newCustomer";
            this.menu_newCustomer.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftN);
            this.menu_newCustomer.SubItemsExpandWidth = 24;
            this.menu_newCustomer.Text = "New &Customer";
            this.menu_newCustomer.Tooltip = "New Customer (Ctrl+Shift+N)";
            this.menu_newCustomer.Click += new System.EventHandler(this.menu_newCustomer_Click);
            // 
            // menu_Save
            // 
            this.menu_Save.BeginGroup = true;
            this.menu_Save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Save.Image = ((System.Drawing.Image)(resources.GetObject("menu_Save.Image")));
            this.menu_Save.ImagePaddingHorizontal = 8;
            this.menu_Save.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_Save.ImageSmall")));
            this.menu_Save.Name = "menu_Save";
            this.menu_Save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.menu_Save.SubItemsExpandWidth = 24;
            this.menu_Save.Text = "&Save";
            this.menu_Save.Tooltip = "Save (Ctrl+S)";
            this.menu_Save.Click += new System.EventHandler(this.menu_Save_Click);
            // 
            // menu_Templates
            // 
            this.menu_Templates.AutoExpandOnClick = true;
            this.menu_Templates.BeginGroup = true;
            this.menu_Templates.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Templates.Image = ((System.Drawing.Image)(resources.GetObject("menu_Templates.Image")));
            this.menu_Templates.ImagePaddingHorizontal = 8;
            this.menu_Templates.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_Templates.ImageSmall")));
            this.menu_Templates.Name = "menu_Templates";
            this.menu_Templates.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ItemContainer6 });
            this.menu_Templates.Text = "Templates";
            this.menu_Templates.ExpandChange += new System.EventHandler(this.menu_Templates_ExpandChange);
            // 
            // ItemContainer6
            // 
            this.ItemContainer6.ItemSpacing = 4;
            this.ItemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer6.MinimumSize = new System.Drawing.Size(300, 250);
            this.ItemContainer6.Name = "ItemContainer6";
            this.ItemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.labelItem1, this.menu_Export_TicketTemplate });
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 5;
            this.labelItem1.PaddingLeft = 5;
            this.labelItem1.PaddingRight = 5;
            this.labelItem1.PaddingTop = 5;
            this.labelItem1.Text = "<b>Templates</b>";
            // 
            // menu_Export_TicketTemplate
            // 
            this.menu_Export_TicketTemplate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Export_TicketTemplate.ForeColor = System.Drawing.Color.Black;
            this.menu_Export_TicketTemplate.Image = ((System.Drawing.Image)(resources.GetObject("menu_Export_TicketTemplate.Image")));
            this.menu_Export_TicketTemplate.ImagePaddingHorizontal = 8;
            this.menu_Export_TicketTemplate.Name = "menu_Export_TicketTemplate";
            this.menu_Export_TicketTemplate.Text = "<font name=\"Verdana\"><b>Export Ticket as Template</b></font>\r\n<div padding=\"0,0,4,0" +
    "\"  width=\"200\"><font name=\"Verdana\">Save this ticket as a Ticket Template used to fo" +
    "rmat other tickets.</font></div>";
            this.menu_Export_TicketTemplate.Click += new System.EventHandler(this.menu_Export_TicketTemplate_Click);
            // 
            // menu_Print
            // 
            this.menu_Print.BeginGroup = true;
            this.menu_Print.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("menu_Print.Image")));
            this.menu_Print.ImagePaddingHorizontal = 8;
            this.menu_Print.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_Print.ImageSmall")));
            this.menu_Print.Name = "menu_Print";
            this.menu_Print.SubItemsExpandWidth = 24;
            this.menu_Print.Text = "&Print...";
            this.menu_Print.Click += new System.EventHandler(this.menu_Print_Click);
            // 
            // menu_Close
            // 
            this.menu_Close.BeginGroup = true;
            this.menu_Close.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Close.Image = ((System.Drawing.Image)(resources.GetObject("menu_Close.Image")));
            this.menu_Close.ImagePaddingHorizontal = 8;
            this.menu_Close.ImageSmall = ((System.Drawing.Image)(resources.GetObject("menu_Close.ImageSmall")));
            this.menu_Close.Name = "menu_Close";
            this.menu_Close.SubItemsExpandWidth = 24;
            this.menu_Close.Text = "&Close";
            this.menu_Close.Click += new System.EventHandler(this.menu_Close_Click);
            // 
            // TicketMRU
            // 
            this.TicketMRU.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.TicketMRU.EnableGalleryPopup = false;
            this.TicketMRU.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.TicketMRU.MinimumSize = new System.Drawing.Size(300, 250);
            this.TicketMRU.MultiLine = false;
            this.TicketMRU.Name = "TicketMRU";
            this.TicketMRU.PopupUsesStandardScrollbars = false;
            this.TicketMRU.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.LabelItem3, this.galleryContainer2 });
            // 
            // LabelItem3
            // 
            this.LabelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.LabelItem3.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.LabelItem3.CanCustomize = false;
            this.LabelItem3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelItem3.Name = "LabelItem3";
            this.LabelItem3.PaddingBottom = 2;
            this.LabelItem3.PaddingTop = 2;
            this.LabelItem3.Stretch = true;
            this.LabelItem3.Text = "Recent Tickets";
            // 
            // galleryContainer2
            // 
            this.galleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer2.EnableGalleryPopup = false;
            this.galleryContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer2.MinimumSize = new System.Drawing.Size(300, 220);
            this.galleryContainer2.MultiLine = false;
            this.galleryContainer2.Name = "galleryContainer2";
            this.galleryContainer2.PopupUsesStandardScrollbars = false;
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.menu_SendFeedback, this.menu_Options, this.menu_Exit });
            // 
            // menu_SendFeedback
            // 
            this.menu_SendFeedback.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_SendFeedback.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.menu_SendFeedback.Image = ((System.Drawing.Image)(resources.GetObject("menu_SendFeedback.Image")));
            this.menu_SendFeedback.ImagePaddingHorizontal = 8;
            this.menu_SendFeedback.Name = "menu_SendFeedback";
            this.menu_SendFeedback.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.menu_SendFeedback.SubItemsExpandWidth = 24;
            this.menu_SendFeedback.Text = "Send Feedback";
            this.menu_SendFeedback.Click += new System.EventHandler(this.menu_SendFeedback_Click);
            // 
            // menu_Options
            // 
            this.menu_Options.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Options.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.menu_Options.Image = ((System.Drawing.Image)(resources.GetObject("menu_Options.Image")));
            this.menu_Options.ImagePaddingHorizontal = 8;
            this.menu_Options.Name = "menu_Options";
            this.menu_Options.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.menu_Options.SubItemsExpandWidth = 24;
            this.menu_Options.Text = "IgnitionDesk Opt&ions";
            this.menu_Options.Click += new System.EventHandler(this.menu_Options_Click);
            // 
            // menu_Exit
            // 
            this.menu_Exit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.menu_Exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.menu_Exit.Image = ((System.Drawing.Image)(resources.GetObject("menu_Exit.Image")));
            this.menu_Exit.ImagePaddingHorizontal = 8;
            this.menu_Exit.Name = "menu_Exit";
            this.menu_Exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.menu_Exit.SubItemsExpandWidth = 24;
            this.menu_Exit.Text = "E&xit IgnitionDesk";
            this.menu_Exit.Click += new System.EventHandler(this.menu_Exit_Click);
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // barStatus
            // 
            this.barStatus.AccessibleDescription = "DotNetBar Bar (barStatus)";
            this.barStatus.AccessibleName = "DotNetBar Bar";
            this.barStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barStatus.AntiAlias = true;
            this.barStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.labelStatus, this.ItemContainer12 });
            this.barStatus.ItemSpacing = 2;
            this.barStatus.Location = new System.Drawing.Point(4, 754);
            this.barStatus.Name = "barStatus";
            this.barStatus.PaddingBottom = 0;
            this.barStatus.Size = new System.Drawing.Size(917, 24);
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.TabIndex = 12;
            this.barStatus.TabStop = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.PaddingLeft = 2;
            this.labelStatus.PaddingRight = 2;
            this.labelStatus.SingleLineColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.labelStatus.Stretch = true;
            this.labelStatus.Text = "Ready";
            this.labelStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ItemContainer12
            // 
            this.ItemContainer12.BackgroundStyle.Class = "Office2007StatusBarBackground2";
            this.ItemContainer12.Name = "ItemContainer12";
            this.ItemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.barStatus_User_DisplayName });
            // 
            // barStatus_User_DisplayName
            // 
            this.barStatus_User_DisplayName.ImagePaddingHorizontal = 8;
            this.barStatus_User_DisplayName.Name = "barStatus_User_DisplayName";
            this.barStatus_User_DisplayName.PopupSide = DevComponents.DotNetBar.ePopupSide.Top;
            this.barStatus_User_DisplayName.PopupWidth = 253;
            this.barStatus_User_DisplayName.Text = "User Name";
            this.barStatus_User_DisplayName.Click += new System.EventHandler(this.barStatus_User_DisplayName_Click);
            // 
            // TabStrip1
            // 
            this.TabStrip1.AntiAlias = true;
            this.TabStrip1.AutoSelectAttachedControl = true;
            this.TabStrip1.CanReorderTabs = true;
            this.TabStrip1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.TabStrip1.CloseButtonVisible = true;
            this.TabStrip1.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(194, 217, 247);
            this.TabStrip1.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(131, 170, 222);
            this.TabStrip1.ColorScheme.TabItemBackground2 = System.Drawing.Color.White;
            this.TabStrip1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.TabStrip1.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.TabStrip1.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(215, 230, 250);
            this.TabStrip1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 250), 0F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 250), 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 1F)});
            this.TabStrip1.ColorScheme.TabItemHotBorder = System.Drawing.Color.FromArgb(146, 165, 199);
            this.TabStrip1.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(215, 230, 250);
            this.TabStrip1.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.White;
            this.TabStrip1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 250), 0F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(241, 246, 254), 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
			new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 1F)});
            this.TabStrip1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabStrip1.Location = new System.Drawing.Point(4, 151);
            this.TabStrip1.MdiForm = this;
            this.TabStrip1.MdiTabbedDocuments = true;
            this.TabStrip1.Name = "TabStrip1";
            this.TabStrip1.SelectedTab = this.TabItem1;
            this.TabStrip1.SelectedTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabStrip1.ShowMdiChildIcon = false;
            this.TabStrip1.Size = new System.Drawing.Size(917, 23);
            this.TabStrip1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Document;
            this.TabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.TabStrip1.TabIndex = 14;
            this.TabStrip1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabStrip1.Tabs.Add(this.TabItem1);
            this.TabStrip1.Text = "TabStrip1";
            this.TabStrip1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TabStrip1_MouseDoubleClick);
            this.TabStrip1.TabItemOpen += new System.EventHandler(this.TabStrip1_TabItemOpen);
            this.TabStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabStrip1_MouseDown);
            // 
            // TabItem1
            // 
            this.TabItem1.Name = "TabItem1";
            this.TabItem1.Text = "TabItem1";
            // 
            // ST_Ribbon
            // 
            this.ST_Ribbon.DefaultFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ST_Ribbon.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // OFD_HTML_Picture
            // 
            this.OFD_HTML_Picture.Title = "Insert Picture";
            this.OFD_HTML_Picture.FileOk += new System.ComponentModel.CancelEventHandler(this.OFD_HTML_Picture_FileOk);
            // 
            // ContextMenuBar1
            // 
            this.ContextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.CMB_TabStrip_Events});
            this.ContextMenuBar1.Location = new System.Drawing.Point(487, 357);
            this.ContextMenuBar1.Name = "ContextMenuBar1";
            this.ContextMenuBar1.Size = new System.Drawing.Size(132, 25);
            this.ContextMenuBar1.Stretch = true;
            this.ContextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ContextMenuBar1.TabIndex = 27;
            this.ContextMenuBar1.TabStop = false;
            this.ContextMenuBar1.Text = "ContextMenuBar1";
            // 
            // CMB_TabStrip_Events
            // 
            this.CMB_TabStrip_Events.AutoExpandOnClick = true;
            this.CMB_TabStrip_Events.ImagePaddingHorizontal = 8;
            this.CMB_TabStrip_Events.Name = "CMB_TabStrip_Events";
            this.CMB_TabStrip_Events.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.LabelItem2,
			this.tabStrip_Dock_Top,
			this.tabStrip_Dock_Bottom,
			this.tabStrip_Dock_Left,
			this.tabStrip_Dock_Right});
            this.CMB_TabStrip_Events.Text = "CMB_TabStrip_Events";
            // 
            // LabelItem2
            // 
            this.LabelItem2.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.LabelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.LabelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.LabelItem2.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.LabelItem2.Name = "LabelItem2";
            this.LabelItem2.PaddingBottom = 1;
            this.LabelItem2.PaddingLeft = 10;
            this.LabelItem2.PaddingTop = 1;
            this.LabelItem2.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.LabelItem2.Text = "<b>Dock</b>";
            // 
            // tabStrip_Dock_Top
            // 
            this.tabStrip_Dock_Top.ImagePaddingHorizontal = 8;
            this.tabStrip_Dock_Top.Name = "tabStrip_Dock_Top";
            this.tabStrip_Dock_Top.Text = "Top";
            this.tabStrip_Dock_Top.Click += new System.EventHandler(this.tabStrip_Dock_Top_Click);
            // 
            // tabStrip_Dock_Bottom
            // 
            this.tabStrip_Dock_Bottom.ImagePaddingHorizontal = 8;
            this.tabStrip_Dock_Bottom.Name = "tabStrip_Dock_Bottom";
            this.tabStrip_Dock_Bottom.Text = "Bottom";
            this.tabStrip_Dock_Bottom.Click += new System.EventHandler(this.tabStrip_Dock_Bottom_Click);
            // 
            // tabStrip_Dock_Left
            // 
            this.tabStrip_Dock_Left.ImagePaddingHorizontal = 8;
            this.tabStrip_Dock_Left.Name = "tabStrip_Dock_Left";
            this.tabStrip_Dock_Left.Text = "Left";
            this.tabStrip_Dock_Left.Click += new System.EventHandler(this.tabStrip_Dock_Left_Click);
            // 
            // tabStrip_Dock_Right
            // 
            this.tabStrip_Dock_Right.ImagePaddingHorizontal = 8;
            this.tabStrip_Dock_Right.Name = "tabStrip_Dock_Right";
            this.tabStrip_Dock_Right.Text = "Right";
            this.tabStrip_Dock_Right.Click += new System.EventHandler(this.tabStrip_Dock_Right_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 780);
            this.Controls.Add(this.ContextMenuBar1);
            this.Controls.Add(this.TabStrip1);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.ribbonControl1);
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "formMain";
            this.Text = "IgnitionDesk";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.formMain_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            ribbonControl1.ResumeLayout(false);
            ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #region "Items"

        public DevComponents.DotNetBar.RibbonControl ribbonControl1;
        internal DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        internal DevComponents.DotNetBar.RibbonBar RB_Ticket_Actions;
        internal DevComponents.DotNetBar.ButtonItem RB_Actions_SaveClose;
        internal DevComponents.DotNetBar.ButtonItem RB_Actions_RefreshTicket;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer10;
        internal DevComponents.DotNetBar.ButtonItem RB_Actions_Print;
        internal DevComponents.DotNetBar.ButtonItem RB_Actions_SaveNew;
        internal DevComponents.DotNetBar.ButtonItem RB_Actions_Abandon;
        internal DevComponents.DotNetBar.RibbonBar RB_Ticket_Customer;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Customer_View;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Customer_Email;
        internal DevComponents.DotNetBar.RibbonBar RB_Ticket_Assignments;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Assignments_Assign;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer11;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Assignments_Acknowledge;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Assignments_Delete;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Customer_Schedule;
        internal DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        internal DevComponents.DotNetBar.RibbonBar RB_ES_ActiveDirectory;
        internal DevComponents.DotNetBar.ButtonItem RB_ES_ActiveDirectory_ResetPassword;
        internal DevComponents.DotNetBar.ButtonItem RB_ES_ActiveDirectory_Disable;
        internal DevComponents.DotNetBar.ButtonItem RB_ES_ActiveDirectory_Enable;
        internal DevComponents.DotNetBar.ItemContainer itemContainer5;
        internal DevComponents.DotNetBar.ButtonItem RB_ES_ActiveDirectory_Unlock;
        internal DevComponents.DotNetBar.RibbonTabItem RTI_Ticket;
        internal DevComponents.DotNetBar.RibbonTabItem RTI_EnterpriseServices;
        internal DevComponents.DotNetBar.RibbonTabItem RTI_FormatText;
        internal DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        internal DevComponents.DotNetBar.RibbonBar RB_FormatText_Clipboard;
        internal DevComponents.DotNetBar.RibbonBar RB_FormatText_Font;
        internal DevComponents.DotNetBar.RibbonBar RB_FormatText_PG;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer7;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Clipboard_Cut;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Clipboard_Copy;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer9;
        internal DevComponents.DotNetBar.ComboBoxItem RB_FormatText_Font_FontName;
        internal DevComponents.DotNetBar.ComboBoxItem RB_FormatText_Font_FontSize;
        internal DevComponents.Editors.ComboItem CI_FS_1;
        internal DevComponents.Editors.ComboItem CI_FS_2;
        internal DevComponents.Editors.ComboItem CI_FS_3;
        internal DevComponents.Editors.ComboItem CI_FS_4;
        internal DevComponents.Editors.ComboItem CI_FS_5;
        internal DevComponents.Editors.ComboItem CI_FS_6;
        internal DevComponents.Editors.ComboItem CI_FS_7;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer15;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Grow;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Shrink;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer14;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer17;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Bold;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Italic;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Underline;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Strike;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer18;
        internal DevComponents.DotNetBar.ColorPickerDropDown RB_FormatText_Font_ForeColor;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer16;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Font_Clear;
        internal DevComponents.DotNetBar.RibbonBar RB_FormatText_Insert;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Insert_Picture;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Insert_Hyperlink;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Insert_Line;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer19;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer21;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_Bullets;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_Numbering;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer23;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_Outdent;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_Indent;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer20;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer22;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_JustifyLeft;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_JustifyCenter;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_PG_JustifyRight;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Clipboard_Paste;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Clipboard_PasteSmall;
        internal DevComponents.DotNetBar.ButtonItem RB_FormatText_Clipboard_PasteText;
        internal DevComponents.DotNetBar.RibbonTabItem RTI_View;
        internal DevComponents.DotNetBar.RibbonBar RB_View_ShowHide;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer8;
        internal DevComponents.DotNetBar.CheckBoxItem RB_View_ShowHide_Welcome;
        internal DevComponents.DotNetBar.CheckBoxItem RB_View_ShowHide_TicketLists;
        internal DevComponents.DotNetBar.RibbonBar RB_Ticket_Search;
        internal DevComponents.DotNetBar.ButtonItem RB_Ticket_Find;
        internal DevComponents.DotNetBar.RibbonBar RB_ES_LANDesk;
        internal DevComponents.DotNetBar.ButtonItem RB_ES_LANDesk_RemoteControl;
        internal DevComponents.DotNetBar.RibbonTabItem RTI_Admin;
        internal DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        internal DevComponents.DotNetBar.RibbonBar RB_Admin_People;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_People_Customers;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_People_Users;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_Import_AD;
        internal DevComponents.DotNetBar.RibbonBar RB_Admin_Data;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_Data_Categories;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer13;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_Data_Priorities;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_Data_Impacts;
        internal DevComponents.DotNetBar.ButtonItem RB_Admin_Data_Sources;
        internal RibbonBar RibbonBar1;
        internal DevComponents.DotNetBar.ComboBoxItem cbi_GoToTicket;

        public DevComponents.DotNetBar.Bar barStatus;
        public DevComponents.DotNetBar.ButtonItem barStatus_User_DisplayName;
        public DevComponents.DotNetBar.LabelItem labelStatus;
        public DevComponents.DotNetBar.ItemContainer ItemContainer12;

        public DevComponents.DotNetBar.TabStrip TabStrip1;
        public DevComponents.DotNetBar.TabItem TabItem1;

        public DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
        public DevComponents.DotNetBar.ItemContainer itemContainer1;
        public DevComponents.DotNetBar.ItemContainer itemContainer2;
        public DevComponents.DotNetBar.ItemContainer itemContainer3;
        public DevComponents.DotNetBar.ButtonItem menu_NewTicket;
        public DevComponents.DotNetBar.ButtonItem menu_newCustomer;
        public DevComponents.DotNetBar.ButtonItem menu_Save;
        public DevComponents.DotNetBar.ButtonItem menu_Templates;
        public DevComponents.DotNetBar.ButtonItem menu_Print;
        public DevComponents.DotNetBar.ButtonItem menu_Close;
        public DevComponents.DotNetBar.ItemContainer itemContainer4;
        public DevComponents.DotNetBar.ButtonItem menu_SendFeedback;
        public DevComponents.DotNetBar.ButtonItem menu_Options;
        public DevComponents.DotNetBar.ButtonItem menu_Exit;
        public DevComponents.DotNetBar.GalleryContainer TicketMRU;
        public DevComponents.DotNetBar.LabelItem LabelItem3;
        public DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        public DevComponents.DotNetBar.LabelItem labelItem1;
        public DevComponents.DotNetBar.GalleryContainer galleryContainer2;
        public DevComponents.DotNetBar.ButtonItem menu_Export_TicketTemplate;
        public DevComponents.DotNetBar.ItemContainer ItemContainer6;

        #endregion "Items"
        public SuperTooltip ST_Ribbon;

        #region "My Items"

        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        internal OpenFileDialog OFD_HTML_Picture;
        internal DevComponents.DotNetBar.ContextMenuBar ContextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem CMB_TabStrip_Events;
        private DevComponents.DotNetBar.LabelItem LabelItem2;
        private DevComponents.DotNetBar.ButtonItem tabStrip_Dock_Top;
        private DevComponents.DotNetBar.ButtonItem tabStrip_Dock_Bottom;
        private DevComponents.DotNetBar.ButtonItem tabStrip_Dock_Left;
        private DevComponents.DotNetBar.ButtonItem tabStrip_Dock_Right;

        #endregion "My Items"

    }

}
