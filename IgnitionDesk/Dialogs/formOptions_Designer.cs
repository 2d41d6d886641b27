/*
 * Builds the controls of the options dialog and wires their events. A vertical item panel on the
 * left holds six buttons in one option group, so one stays checked at a time. Each button's click
 * handler selects a page in a tab control whose own tab strip is hidden. InitializeComponent
 * suspends layout, creates and styles the controls, hooks up the click, check and Load handlers,
 * then resumes layout. Dispose releases the components container that owns the tab items.
 */
namespace IgnitionDesk.Dialogs
{
    partial class formOptions
    {
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Holds the six pages in the order Popular, Add-Ins, Customize, Database, Admin, About.
        /// TabsVisible is false, so pages change only through the OT_ button handlers.
        /// </summary>
        internal DevComponents.DotNetBar.TabControl TabControl1;
        internal DevComponents.DotNetBar.TabControlPanel TCP_Popular;
        internal DevComponents.DotNetBar.ItemPanel itemPanel2;
        internal DevComponents.DotNetBar.LabelItem labelItem1;
        internal DevComponents.DotNetBar.ItemContainer columnContainer;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer4;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer5;
        internal DevComponents.DotNetBar.LabelItem LabelItem5;
        /// <summary>
        /// Lists Theme_Blue then Theme_Black. Load picks one from the registry, and btnOK_Click
        /// reads the selected item's Text.
        /// </summary>
        internal DevComponents.DotNetBar.ComboBoxItem CBI_Theme;
        internal DevComponents.Editors.ComboItem Theme_Blue;
        internal DevComponents.Editors.ComboItem Theme_Black;
        internal DevComponents.DotNetBar.PanelEx OTHeader_Popular;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.TabItem TI_Popular;
        internal DevComponents.DotNetBar.TabControlPanel TabControlPanel3;
        /// <summary>
        /// Starts as "IgnitionDesk v"; the version number is appended each time the About page is
        /// opened.
        /// </summary>
        internal System.Windows.Forms.Label Label_About_Version;
        internal System.Windows.Forms.Label Label1;
        internal DevComponents.DotNetBar.PanelEx PanelEx5;
        internal DevComponents.DotNetBar.LabelX LabelX9;
        internal DevComponents.DotNetBar.TabItem TI_About;
        internal DevComponents.DotNetBar.TabControlPanel TCP_Admin;
        internal DevComponents.DotNetBar.ItemPanel ItemPanel1;
        internal DevComponents.DotNetBar.LabelItem LabelItem2;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer1;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer2;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer3;
        internal DevComponents.DotNetBar.LabelItem LabelItem3;
        /// <summary>
        /// The share path typed by an administrator. btnOK_Click adds a trailing backslash before
        /// saving it and creating subfolders under it.
        /// </summary>
        internal DevComponents.DotNetBar.TextBoxItem txtAdmin_IgniteShare;
        internal DevComponents.DotNetBar.LabelItem LabelItem4;
        internal DevComponents.DotNetBar.LabelItem LabelItem6;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer6;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer7;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer8;
        internal DevComponents.DotNetBar.LabelItem LabelItem7;
        internal DevComponents.DotNetBar.TextBoxItem txtLANDesk_Server;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer9;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer10;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer11;
        internal DevComponents.DotNetBar.LabelItem LabelItem8;
        internal DevComponents.DotNetBar.TextBoxItem txtLANDesk_Database;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer12;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer13;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer14;
        internal DevComponents.DotNetBar.LabelItem LabelItem9;
        internal DevComponents.DotNetBar.TextBoxItem txtLANDesk_Username;
        /// <summary>
        /// When checked, the second server's connection string is built for Windows authentication,
        /// and its handler disables the username and password boxes.
        /// </summary>
        internal DevComponents.DotNetBar.CheckBoxItem CheckBoxItem1;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer15;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer16;
        internal DevComponents.DotNetBar.ItemContainer ItemContainer17;
        internal DevComponents.DotNetBar.LabelItem LabelItem10;
        internal DevComponents.DotNetBar.TextBoxItem txtLANDesk_Password;
        internal DevComponents.DotNetBar.PanelEx PanelEx3;
        internal DevComponents.DotNetBar.LabelX LabelX8;
        internal DevComponents.DotNetBar.TabItem TI_Admin;
        internal DevComponents.DotNetBar.TabControlPanel TCP_Database;
        internal DevComponents.DotNetBar.ButtonX btn_Database_Test;
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_Database_Server;
        internal DevComponents.DotNetBar.LabelX LabelX7;
        /// <summary>
        /// Starts disabled and is enabled only while the SQL radio is checked.
        /// </summary>
        internal DevComponents.DotNetBar.PanelEx Panel_Database_SQLAuth;
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_Database_Password;
        internal DevComponents.DotNetBar.LabelX LabelX6;
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_Database_Username;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        /// <summary>
        /// Radio-style; its CheckedChanged handler is the only one wired for the pair and keeps
        /// m_AuthType in step with it.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBox_Database_SQL;
        /// <summary>
        /// Pre-checked in the designer, which matches m_AuthType's default of Windows.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBox_Database_Windows;
        internal DevComponents.DotNetBar.PanelEx PanelEx2;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.TabItem TI_Database;
        internal DevComponents.DotNetBar.TabControlPanel TabControlPanel2;
        /// <summary>
        /// Loaded from the main form's ribbon in Load; its changes reach the ribbon only when
        /// btnOK_Click applies them.
        /// </summary>
        internal DevComponents.DotNetBar.Ribbon.QatCustomizePanel QatCustomizePanel1;
        internal DevComponents.DotNetBar.PanelEx PanelEx1;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.TabItem TI_Customize;
        internal DevComponents.DotNetBar.TabControlPanel TabControlPanel1;
        internal DevComponents.DotNetBar.PanelEx PanelEx4;
        internal DevComponents.DotNetBar.LabelX LabelX5;
        internal DevComponents.DotNetBar.TabItem TI_AddIns;
        /// <summary>
        /// The left-hand navigation list. All six buttons share OptionGroup "optionTabs" with
        /// AutoCheckOnClick, so clicking one checks it and unchecks the rest.
        /// </summary>
        internal DevComponents.DotNetBar.ItemPanel chartTypes;
        internal DevComponents.DotNetBar.ButtonItem OT_Popular;
        internal DevComponents.DotNetBar.ButtonItem OT_Database;
        internal DevComponents.DotNetBar.ButtonItem OT_Addins;
        internal DevComponents.DotNetBar.ButtonItem OT_Customize;
        /// <summary>
        /// Hidden by Load unless a connection string exists and the user is an administrator.
        /// </summary>
        internal DevComponents.DotNetBar.ButtonItem OT_Admin;
        internal DevComponents.DotNetBar.ButtonItem OT_About;
        internal DevComponents.DotNetBar.LabelItem labelItem11;
        internal DevComponents.DotNetBar.ItemContainer itemContainer18;
        internal DevComponents.DotNetBar.ItemContainer itemContainer19;
        internal DevComponents.DotNetBar.ItemContainer itemContainer20;
        internal DevComponents.DotNetBar.LabelItem labelItem12;
        /// <summary>
        /// This and the other txtUser_ fields sit in item containers set Visible = false, so they
        /// are not shown on the Popular page.
        /// </summary>
        internal DevComponents.DotNetBar.TextBoxItem txtUser_DisplayName;
        internal DevComponents.DotNetBar.ItemContainer itemContainer21;
        internal DevComponents.DotNetBar.ItemContainer itemContainer22;
        internal DevComponents.DotNetBar.ItemContainer itemContainer23;
        internal DevComponents.DotNetBar.LabelItem labelItem13;
        internal DevComponents.DotNetBar.TextBoxItem txtUser_Email;
        internal DevComponents.DotNetBar.ItemContainer itemContainer24;
        internal DevComponents.DotNetBar.ItemContainer itemContainer25;
        internal DevComponents.DotNetBar.ItemContainer itemContainer26;
        internal DevComponents.DotNetBar.LabelItem labelItem14;
        internal DevComponents.DotNetBar.TextBoxItem txtUser_Phone;
        internal DevComponents.DotNetBar.ItemContainer itemContainer27;
        internal DevComponents.DotNetBar.ItemContainer itemContainer28;
        internal DevComponents.DotNetBar.ItemContainer itemContainer29;
        internal DevComponents.DotNetBar.LabelItem labelItem15;
        internal DevComponents.DotNetBar.TextBoxItem txtUser_Cell;

        /// <summary>
        /// Owns the TabItems created with this container, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets behaviour the code file relies on: btnOK and btnCancel carry
        /// DialogResult OK and Cancel, the Windows radio starts checked and the SQL panel disabled,
        /// the tab strip is hidden, and only the SQL radio, CheckBoxItem1, the buttons and Load get
        /// handlers. Layout is suspended first and resumed last so the nested panels are laid out
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOptions));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.TabControl1 = new DevComponents.DotNetBar.TabControl();
            this.TCP_Popular = new DevComponents.DotNetBar.TabControlPanel();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.columnContainer = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.CBI_Theme = new DevComponents.DotNetBar.ComboBoxItem();
            this.Theme_Blue = new DevComponents.Editors.ComboItem();
            this.Theme_Black = new DevComponents.Editors.ComboItem();
            this.labelItem11 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer19 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer20 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem12 = new DevComponents.DotNetBar.LabelItem();
            this.txtUser_DisplayName = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer21 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer22 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer23 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem13 = new DevComponents.DotNetBar.LabelItem();
            this.txtUser_Email = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer24 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer25 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer26 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem14 = new DevComponents.DotNetBar.LabelItem();
            this.txtUser_Phone = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer27 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer28 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer29 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem15 = new DevComponents.DotNetBar.LabelItem();
            this.txtUser_Cell = new DevComponents.DotNetBar.TextBoxItem();
            this.OTHeader_Popular = new DevComponents.DotNetBar.PanelEx();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.TI_Popular = new DevComponents.DotNetBar.TabItem(this.components);
            this.TCP_Admin = new DevComponents.DotNetBar.TabControlPanel();
            this.ItemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.LabelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.txtAdmin_IgniteShare = new DevComponents.DotNetBar.TextBoxItem();
            this.LabelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.LabelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.ItemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.txtLANDesk_Server = new DevComponents.DotNetBar.TextBoxItem();
            this.ItemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.txtLANDesk_Database = new DevComponents.DotNetBar.TextBoxItem();
            this.ItemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.txtLANDesk_Username = new DevComponents.DotNetBar.TextBoxItem();
            this.CheckBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.ItemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.LabelItem10 = new DevComponents.DotNetBar.LabelItem();
            this.txtLANDesk_Password = new DevComponents.DotNetBar.TextBoxItem();
            this.PanelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.TI_Admin = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.Label_About_Version = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.PanelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.TI_About = new DevComponents.DotNetBar.TabItem(this.components);
            this.TCP_Database = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_Database_Test = new DevComponents.DotNetBar.ButtonX();
            this.txt_Database_Server = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.Panel_Database_SQLAuth = new DevComponents.DotNetBar.PanelEx();
            this.txt_Database_Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_Database_Username = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.CheckBox_Database_SQL = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBox_Database_Windows = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.TI_Database = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.QatCustomizePanel1 = new DevComponents.DotNetBar.Ribbon.QatCustomizePanel();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.TI_Customize = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.PanelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.TI_AddIns = new DevComponents.DotNetBar.TabItem(this.components);
            this.chartTypes = new DevComponents.DotNetBar.ItemPanel();
            this.OT_Popular = new DevComponents.DotNetBar.ButtonItem();
            this.OT_Database = new DevComponents.DotNetBar.ButtonItem();
            this.OT_Addins = new DevComponents.DotNetBar.ButtonItem();
            this.OT_Customize = new DevComponents.DotNetBar.ButtonItem();
            this.OT_Admin = new DevComponents.DotNetBar.ButtonItem();
            this.OT_About = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TCP_Popular.SuspendLayout();
            this.OTHeader_Popular.SuspendLayout();
            this.TCP_Admin.SuspendLayout();
            this.PanelEx3.SuspendLayout();
            this.TabControlPanel3.SuspendLayout();
            this.PanelEx5.SuspendLayout();
            this.TCP_Database.SuspendLayout();
            this.Panel_Database_SQLAuth.SuspendLayout();
            this.PanelEx2.SuspendLayout();
            this.TabControlPanel2.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            this.TabControlPanel1.SuspendLayout();
            this.PanelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(661, 603);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(742, 603);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl1.BackColor = System.Drawing.Color.Transparent;
            this.TabControl1.CanReorderTabs = true;
            this.TabControl1.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.TabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TabControl1.Controls.Add(this.TCP_Popular);
            this.TabControl1.Controls.Add(this.TCP_Admin);
            this.TabControl1.Controls.Add(this.TabControlPanel3);
            this.TabControl1.Controls.Add(this.TCP_Database);
            this.TabControl1.Controls.Add(this.TabControlPanel2);
            this.TabControl1.Controls.Add(this.TabControlPanel1);
            this.TabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.Location = new System.Drawing.Point(139, 8);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabControl1.SelectedTabIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(678, 589);
            this.TabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.TabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.TabControl1.TabIndex = 13;
            this.TabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabControl1.Tabs.Add(this.TI_Popular);
            this.TabControl1.Tabs.Add(this.TI_AddIns);
            this.TabControl1.Tabs.Add(this.TI_Customize);
            this.TabControl1.Tabs.Add(this.TI_Database);
            this.TabControl1.Tabs.Add(this.TI_Admin);
            this.TabControl1.Tabs.Add(this.TI_About);
            this.TabControl1.TabsVisible = false;
            this.TabControl1.Text = "TabControl1";
            // 
            // TCP_Popular
            // 
            this.TCP_Popular.Controls.Add(this.itemPanel2);
            this.TCP_Popular.Controls.Add(this.OTHeader_Popular);
            this.TCP_Popular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCP_Popular.Location = new System.Drawing.Point(0, 0);
            this.TCP_Popular.Name = "TCP_Popular";
            this.TCP_Popular.Padding = new System.Windows.Forms.Padding(2);
            this.TCP_Popular.Size = new System.Drawing.Size(678, 563);
            this.TCP_Popular.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TCP_Popular.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TCP_Popular.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TCP_Popular.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TCP_Popular.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TCP_Popular.Style.GradientAngle = -90;
            this.TCP_Popular.TabIndex = 1;
            this.TCP_Popular.TabItem = this.TI_Popular;
            // 
            // itemPanel2
            // 
            this.itemPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel2.AutoScroll = true;
            this.itemPanel2.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel2.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel2.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itemPanel2.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel2.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel2.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel2.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel2.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel2.BackgroundStyle.PaddingRight = 1;
            this.itemPanel2.BackgroundStyle.PaddingTop = 1;
            this.itemPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemPanel2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.columnContainer,
            this.labelItem11,
            this.itemContainer18,
            this.itemContainer21,
            this.itemContainer24,
            this.itemContainer27});
            this.itemPanel2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel2.Location = new System.Drawing.Point(5, 66);
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.Size = new System.Drawing.Size(663, 492);
            this.itemPanel2.TabIndex = 10;
            this.itemPanel2.Text = "itemPanel2";
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 1;
            this.labelItem1.PaddingRight = 1;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "<b>Top options for working with IgnitionDesk</b>";
            // 
            // columnContainer
            // 
            this.columnContainer.MultiLine = true;
            this.columnContainer.Name = "columnContainer";
            this.columnContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer4});
            // 
            // ItemContainer4
            // 
            this.ItemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer4.Name = "ItemContainer4";
            this.ItemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer5});
            // 
            // ItemContainer5
            // 
            this.ItemContainer5.Name = "ItemContainer5";
            this.ItemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem5,
            this.CBI_Theme});
            // 
            // LabelItem5
            // 
            this.LabelItem5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelItem5.ForeColor = System.Drawing.Color.Black;
            this.LabelItem5.Name = "LabelItem5";
            this.LabelItem5.Text = "Color scheme:";
            // 
            // CBI_Theme
            // 
            this.CBI_Theme.Caption = "ComboBoxItem1";
            this.CBI_Theme.ComboWidth = 120;
            this.CBI_Theme.DropDownHeight = 106;
            this.CBI_Theme.Items.AddRange(new object[] {
            this.Theme_Blue,
            this.Theme_Black});
            this.CBI_Theme.Name = "CBI_Theme";
            // 
            // Theme_Blue
            // 
            this.Theme_Blue.Text = "Blue";
            // 
            // Theme_Black
            // 
            this.Theme_Black.Text = "Black";
            // 
            // labelItem11
            // 
            this.labelItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelItem11.Name = "labelItem11";
            this.labelItem11.PaddingBottom = 1;
            this.labelItem11.PaddingLeft = 1;
            this.labelItem11.PaddingRight = 1;
            this.labelItem11.PaddingTop = 1;
            this.labelItem11.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem11.Text = "<b>Top options for working with IgnitionDesk</b>";
            this.labelItem11.Visible = false;
            // 
            // itemContainer18
            // 
            this.itemContainer18.MultiLine = true;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer19,
            this.txtUser_DisplayName});
            this.itemContainer18.Visible = false;
            // 
            // itemContainer19
            // 
            this.itemContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer19.Name = "itemContainer19";
            this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20});
            // 
            // itemContainer20
            // 
            this.itemContainer20.Name = "itemContainer20";
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem12});
            // 
            // labelItem12
            // 
            this.labelItem12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem12.ForeColor = System.Drawing.Color.Black;
            this.labelItem12.Name = "labelItem12";
            this.labelItem12.PaddingRight = 19;
            this.labelItem12.PaddingTop = 3;
            this.labelItem12.Text = "User name:";
            // 
            // txtUser_DisplayName
            // 
            this.txtUser_DisplayName.Caption = "TextBoxItem1";
            this.txtUser_DisplayName.Name = "txtUser_DisplayName";
            this.txtUser_DisplayName.TextBoxWidth = 160;
            this.txtUser_DisplayName.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer21
            // 
            this.itemContainer21.MultiLine = true;
            this.itemContainer21.Name = "itemContainer21";
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer22,
            this.txtUser_Email});
            this.itemContainer21.Visible = false;
            // 
            // itemContainer22
            // 
            this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer22.Name = "itemContainer22";
            this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer23});
            // 
            // itemContainer23
            // 
            this.itemContainer23.Name = "itemContainer23";
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem13});
            // 
            // labelItem13
            // 
            this.labelItem13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem13.ForeColor = System.Drawing.Color.Black;
            this.labelItem13.Name = "labelItem13";
            this.labelItem13.PaddingTop = 3;
            this.labelItem13.Text = "Email Address:";
            // 
            // txtUser_Email
            // 
            this.txtUser_Email.Caption = "TextBoxItem1";
            this.txtUser_Email.Name = "txtUser_Email";
            this.txtUser_Email.TextBoxWidth = 160;
            this.txtUser_Email.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer24
            // 
            this.itemContainer24.MultiLine = true;
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer25,
            this.txtUser_Phone});
            this.itemContainer24.Visible = false;
            // 
            // itemContainer25
            // 
            this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer25.Name = "itemContainer25";
            this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer26});
            // 
            // itemContainer26
            // 
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem14});
            // 
            // labelItem14
            // 
            this.labelItem14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem14.ForeColor = System.Drawing.Color.Black;
            this.labelItem14.Name = "labelItem14";
            this.labelItem14.PaddingRight = 45;
            this.labelItem14.PaddingTop = 3;
            this.labelItem14.Text = "Phone:";
            // 
            // txtUser_Phone
            // 
            this.txtUser_Phone.Caption = "TextBoxItem1";
            this.txtUser_Phone.Name = "txtUser_Phone";
            this.txtUser_Phone.TextBoxWidth = 160;
            this.txtUser_Phone.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer27
            // 
            this.itemContainer27.MultiLine = true;
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer28,
            this.txtUser_Cell});
            this.itemContainer27.Visible = false;
            // 
            // itemContainer28
            // 
            this.itemContainer28.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer28.Name = "itemContainer28";
            this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer29});
            // 
            // itemContainer29
            // 
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem15});
            // 
            // labelItem15
            // 
            this.labelItem15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem15.ForeColor = System.Drawing.Color.Black;
            this.labelItem15.Name = "labelItem15";
            this.labelItem15.PaddingRight = 21;
            this.labelItem15.PaddingTop = 3;
            this.labelItem15.Text = "Cell Phone:";
            // 
            // txtUser_Cell
            // 
            this.txtUser_Cell.Caption = "TextBoxItem1";
            this.txtUser_Cell.Name = "txtUser_Cell";
            this.txtUser_Cell.TextBoxWidth = 160;
            this.txtUser_Cell.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // OTHeader_Popular
            // 
            this.OTHeader_Popular.CanvasColor = System.Drawing.SystemColors.Control;
            this.OTHeader_Popular.Controls.Add(this.LabelX2);
            this.OTHeader_Popular.Dock = System.Windows.Forms.DockStyle.Top;
            this.OTHeader_Popular.Location = new System.Drawing.Point(2, 2);
            this.OTHeader_Popular.Name = "OTHeader_Popular";
            this.OTHeader_Popular.Size = new System.Drawing.Size(674, 58);
            this.OTHeader_Popular.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.OTHeader_Popular.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.OTHeader_Popular.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OTHeader_Popular.Style.BackgroundImage")));
            this.OTHeader_Popular.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.OTHeader_Popular.Style.BorderColor.Alpha = ((byte)(0));
            this.OTHeader_Popular.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.OTHeader_Popular.Style.BorderWidth = 0;
            this.OTHeader_Popular.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.OTHeader_Popular.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.OTHeader_Popular.Style.GradientAngle = 90;
            this.OTHeader_Popular.Style.MarginLeft = 18;
            this.OTHeader_Popular.TabIndex = 0;
            // 
            // LabelX2
            // 
            this.LabelX2.ForeColor = System.Drawing.Color.Black;
            this.LabelX2.Image = ((System.Drawing.Image)(resources.GetObject("LabelX2.Image")));
            this.LabelX2.Location = new System.Drawing.Point(15, 7);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(455, 41);
            this.LabelX2.TabIndex = 1;
            this.LabelX2.Text = "Change the most popular settings in IgnitionDesk.";
            // 
            // TI_Popular
            // 
            this.TI_Popular.AttachedControl = this.TCP_Popular;
            this.TI_Popular.Name = "TI_Popular";
            this.TI_Popular.Text = "Popular";
            // 
            // TCP_Admin
            // 
            this.TCP_Admin.Controls.Add(this.ItemPanel1);
            this.TCP_Admin.Controls.Add(this.PanelEx3);
            this.TCP_Admin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCP_Admin.Location = new System.Drawing.Point(0, 0);
            this.TCP_Admin.Name = "TCP_Admin";
            this.TCP_Admin.Padding = new System.Windows.Forms.Padding(2);
            this.TCP_Admin.Size = new System.Drawing.Size(678, 563);
            this.TCP_Admin.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TCP_Admin.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TCP_Admin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TCP_Admin.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TCP_Admin.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TCP_Admin.Style.GradientAngle = -90;
            this.TCP_Admin.TabIndex = 8;
            this.TCP_Admin.TabItem = this.TI_Admin;
            // 
            // ItemPanel1
            // 
            this.ItemPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemPanel1.AutoScroll = true;
            this.ItemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ItemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.ItemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.ItemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.ItemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.ItemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.ItemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.ItemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.ItemPanel1.BackgroundStyle.PaddingRight = 1;
            this.ItemPanel1.BackgroundStyle.PaddingTop = 1;
            this.ItemPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem2,
            this.ItemContainer1,
            this.LabelItem6,
            this.ItemContainer6,
            this.ItemContainer9,
            this.ItemContainer12,
            this.ItemContainer15});
            this.ItemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ItemPanel1.Location = new System.Drawing.Point(5, 66);
            this.ItemPanel1.Name = "ItemPanel1";
            this.ItemPanel1.Size = new System.Drawing.Size(663, 492);
            this.ItemPanel1.TabIndex = 11;
            this.ItemPanel1.Text = "ItemPanel1";
            // 
            // LabelItem2
            // 
            this.LabelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.LabelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.LabelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.LabelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelItem2.Name = "LabelItem2";
            this.LabelItem2.PaddingBottom = 1;
            this.LabelItem2.PaddingLeft = 1;
            this.LabelItem2.PaddingRight = 1;
            this.LabelItem2.PaddingTop = 1;
            this.LabelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.LabelItem2.Text = "<b>General Settings</b>";
            // 
            // ItemContainer1
            // 
            this.ItemContainer1.MultiLine = true;
            this.ItemContainer1.Name = "ItemContainer1";
            this.ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer2,
            this.txtAdmin_IgniteShare,
            this.LabelItem4});
            // 
            // ItemContainer2
            // 
            this.ItemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer2.Name = "ItemContainer2";
            this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer3});
            // 
            // ItemContainer3
            // 
            this.ItemContainer3.Name = "ItemContainer3";
            this.ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem3});
            // 
            // LabelItem3
            // 
            this.LabelItem3.Name = "LabelItem3";
            this.LabelItem3.PaddingTop = 3;
            this.LabelItem3.Text = "IgnitionDesk Share:";
            // 
            // txtAdmin_IgniteShare
            // 
            this.txtAdmin_IgniteShare.Caption = "TextBoxItem1";
            this.txtAdmin_IgniteShare.Name = "txtAdmin_IgniteShare";
            this.txtAdmin_IgniteShare.TextBoxWidth = 235;
            this.txtAdmin_IgniteShare.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // LabelItem4
            // 
            this.LabelItem4.Name = "LabelItem4";
            this.LabelItem4.PaddingTop = 3;
            this.LabelItem4.Text = "Make sure everyone using IgnitionDesk has access to this location.";
            // 
            // LabelItem6
            // 
            this.LabelItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.LabelItem6.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.LabelItem6.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.LabelItem6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelItem6.Name = "LabelItem6";
            this.LabelItem6.PaddingBottom = 1;
            this.LabelItem6.PaddingLeft = 1;
            this.LabelItem6.PaddingRight = 1;
            this.LabelItem6.PaddingTop = 1;
            this.LabelItem6.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.LabelItem6.Text = "<b>LANDesk Management Suite Settings</b>";
            // 
            // ItemContainer6
            // 
            this.ItemContainer6.MultiLine = true;
            this.ItemContainer6.Name = "ItemContainer6";
            this.ItemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer7,
            this.txtLANDesk_Server});
            // 
            // ItemContainer7
            // 
            this.ItemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer7.Name = "ItemContainer7";
            this.ItemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer8});
            // 
            // ItemContainer8
            // 
            this.ItemContainer8.Name = "ItemContainer8";
            this.ItemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem7});
            // 
            // LabelItem7
            // 
            this.LabelItem7.Name = "LabelItem7";
            this.LabelItem7.PaddingTop = 3;
            this.LabelItem7.Text = "Server Name:";
            // 
            // txtLANDesk_Server
            // 
            this.txtLANDesk_Server.Caption = "TextBoxItem1";
            this.txtLANDesk_Server.Name = "txtLANDesk_Server";
            this.txtLANDesk_Server.TextBoxWidth = 160;
            this.txtLANDesk_Server.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ItemContainer9
            // 
            this.ItemContainer9.MultiLine = true;
            this.ItemContainer9.Name = "ItemContainer9";
            this.ItemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer10,
            this.txtLANDesk_Database});
            // 
            // ItemContainer10
            // 
            this.ItemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer10.Name = "ItemContainer10";
            this.ItemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer11});
            // 
            // ItemContainer11
            // 
            this.ItemContainer11.Name = "ItemContainer11";
            this.ItemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem8});
            // 
            // LabelItem8
            // 
            this.LabelItem8.Name = "LabelItem8";
            this.LabelItem8.PaddingRight = 21;
            this.LabelItem8.PaddingTop = 3;
            this.LabelItem8.Text = "Database:";
            // 
            // txtLANDesk_Database
            // 
            this.txtLANDesk_Database.Caption = "TextBoxItem1";
            this.txtLANDesk_Database.Name = "txtLANDesk_Database";
            this.txtLANDesk_Database.TextBoxWidth = 160;
            this.txtLANDesk_Database.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ItemContainer12
            // 
            this.ItemContainer12.MultiLine = true;
            this.ItemContainer12.Name = "ItemContainer12";
            this.ItemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer13,
            this.txtLANDesk_Username,
            this.CheckBoxItem1});
            // 
            // ItemContainer13
            // 
            this.ItemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer13.Name = "ItemContainer13";
            this.ItemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer14});
            // 
            // ItemContainer14
            // 
            this.ItemContainer14.Name = "ItemContainer14";
            this.ItemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem9});
            // 
            // LabelItem9
            // 
            this.LabelItem9.Name = "LabelItem9";
            this.LabelItem9.PaddingRight = 17;
            this.LabelItem9.PaddingTop = 3;
            this.LabelItem9.Text = "Username:";
            // 
            // txtLANDesk_Username
            // 
            this.txtLANDesk_Username.Caption = "TextBoxItem1";
            this.txtLANDesk_Username.Name = "txtLANDesk_Username";
            this.txtLANDesk_Username.TextBoxWidth = 160;
            this.txtLANDesk_Username.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // CheckBoxItem1
            // 
            this.CheckBoxItem1.Name = "CheckBoxItem1";
            this.CheckBoxItem1.Text = "Use Windows NT authentication using current login ID";
            this.CheckBoxItem1.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.CheckBoxItem1_CheckedChanged);
            // 
            // ItemContainer15
            // 
            this.ItemContainer15.MultiLine = true;
            this.ItemContainer15.Name = "ItemContainer15";
            this.ItemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer16,
            this.txtLANDesk_Password});
            // 
            // ItemContainer16
            // 
            this.ItemContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer16.Name = "ItemContainer16";
            this.ItemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer17});
            // 
            // ItemContainer17
            // 
            this.ItemContainer17.Name = "ItemContainer17";
            this.ItemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem10});
            // 
            // LabelItem10
            // 
            this.LabelItem10.Name = "LabelItem10";
            this.LabelItem10.PaddingRight = 21;
            this.LabelItem10.PaddingTop = 3;
            this.LabelItem10.Text = "Password:";
            // 
            // txtLANDesk_Password
            // 
            this.txtLANDesk_Password.Caption = "TextBoxItem1";
            this.txtLANDesk_Password.Name = "txtLANDesk_Password";
            this.txtLANDesk_Password.TextBoxWidth = 160;
            this.txtLANDesk_Password.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // PanelEx3
            // 
            this.PanelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx3.Controls.Add(this.LabelX8);
            this.PanelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx3.Location = new System.Drawing.Point(2, 2);
            this.PanelEx3.Name = "PanelEx3";
            this.PanelEx3.Size = new System.Drawing.Size(674, 58);
            this.PanelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx3.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEx3.Style.BackgroundImage")));
            this.PanelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.PanelEx3.Style.BorderColor.Alpha = ((byte)(0));
            this.PanelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelEx3.Style.BorderWidth = 0;
            this.PanelEx3.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PanelEx3.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.PanelEx3.Style.GradientAngle = 90;
            this.PanelEx3.Style.MarginLeft = 18;
            this.PanelEx3.TabIndex = 1;
            // 
            // LabelX8
            // 
            this.LabelX8.ForeColor = System.Drawing.Color.Black;
            this.LabelX8.Image = ((System.Drawing.Image)(resources.GetObject("LabelX8.Image")));
            this.LabelX8.Location = new System.Drawing.Point(15, 7);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(455, 41);
            this.LabelX8.TabIndex = 1;
            this.LabelX8.Text = "Change important IgnitionDesk system settings.";
            // 
            // TI_Admin
            // 
            this.TI_Admin.AttachedControl = this.TCP_Admin;
            this.TI_Admin.Name = "TI_Admin";
            this.TI_Admin.Text = "Admin";
            // 
            // TabControlPanel3
            // 
            this.TabControlPanel3.Controls.Add(this.Label_About_Version);
            this.TabControlPanel3.Controls.Add(this.Label1);
            this.TabControlPanel3.Controls.Add(this.PanelEx5);
            this.TabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel3.Location = new System.Drawing.Point(0, 0);
            this.TabControlPanel3.Name = "TabControlPanel3";
            this.TabControlPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.TabControlPanel3.Size = new System.Drawing.Size(678, 563);
            this.TabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TabControlPanel3.Style.GradientAngle = -90;
            this.TabControlPanel3.TabIndex = 9;
            this.TabControlPanel3.TabItem = this.TI_About;
            // 
            // Label_About_Version
            // 
            this.Label_About_Version.AutoSize = true;
            this.Label_About_Version.BackColor = System.Drawing.Color.Transparent;
            this.Label_About_Version.Location = new System.Drawing.Point(14, 78);
            this.Label_About_Version.Name = "Label_About_Version";
            this.Label_About_Version.Size = new System.Drawing.Size(90, 13);
            this.Label_About_Version.TabIndex = 3;
            this.Label_About_Version.Text = "IgnitionDesk v";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label1.Location = new System.Drawing.Point(2, 518);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(674, 43);
            this.Label1.TabIndex = 2;
            this.Label1.Text = resources.GetString("Label1.Text");
            // 
            // PanelEx5
            // 
            this.PanelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx5.Controls.Add(this.LabelX9);
            this.PanelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx5.Location = new System.Drawing.Point(2, 2);
            this.PanelEx5.Name = "PanelEx5";
            this.PanelEx5.Size = new System.Drawing.Size(674, 58);
            this.PanelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx5.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEx5.Style.BackgroundImage")));
            this.PanelEx5.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.PanelEx5.Style.BorderColor.Alpha = ((byte)(0));
            this.PanelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelEx5.Style.BorderWidth = 0;
            this.PanelEx5.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PanelEx5.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.PanelEx5.Style.GradientAngle = 90;
            this.PanelEx5.Style.MarginLeft = 18;
            this.PanelEx5.TabIndex = 1;
            // 
            // LabelX9
            // 
            this.LabelX9.ForeColor = System.Drawing.Color.Black;
            this.LabelX9.Image = ((System.Drawing.Image)(resources.GetObject("LabelX9.Image")));
            this.LabelX9.Location = new System.Drawing.Point(15, 7);
            this.LabelX9.Name = "LabelX9";
            this.LabelX9.Size = new System.Drawing.Size(455, 41);
            this.LabelX9.TabIndex = 1;
            this.LabelX9.Text = "About IgnitionDesk";
            // 
            // TI_About
            // 
            this.TI_About.AttachedControl = this.TabControlPanel3;
            this.TI_About.Name = "TI_About";
            this.TI_About.Text = "About";
            // 
            // TCP_Database
            // 
            this.TCP_Database.Controls.Add(this.btn_Database_Test);
            this.TCP_Database.Controls.Add(this.txt_Database_Server);
            this.TCP_Database.Controls.Add(this.LabelX7);
            this.TCP_Database.Controls.Add(this.Panel_Database_SQLAuth);
            this.TCP_Database.Controls.Add(this.CheckBox_Database_SQL);
            this.TCP_Database.Controls.Add(this.CheckBox_Database_Windows);
            this.TCP_Database.Controls.Add(this.PanelEx2);
            this.TCP_Database.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCP_Database.Location = new System.Drawing.Point(0, 0);
            this.TCP_Database.Name = "TCP_Database";
            this.TCP_Database.Padding = new System.Windows.Forms.Padding(2);
            this.TCP_Database.Size = new System.Drawing.Size(678, 563);
            this.TCP_Database.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TCP_Database.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TCP_Database.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TCP_Database.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TCP_Database.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TCP_Database.Style.GradientAngle = -90;
            this.TCP_Database.TabIndex = 7;
            this.TCP_Database.TabItem = this.TI_Database;
            // 
            // btn_Database_Test
            // 
            this.btn_Database_Test.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Database_Test.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Database_Test.FocusCuesEnabled = false;
            this.btn_Database_Test.Location = new System.Drawing.Point(17, 245);
            this.btn_Database_Test.Name = "btn_Database_Test";
            this.btn_Database_Test.Size = new System.Drawing.Size(118, 23);
            this.btn_Database_Test.TabIndex = 10;
            this.btn_Database_Test.Text = "Test Connection";
            this.btn_Database_Test.Click += new System.EventHandler(this.btn_Database_Test_Click);
            // 
            // txt_Database_Server
            // 
            this.txt_Database_Server.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Database_Server.Border.Class = "TextBoxBorder";
            this.txt_Database_Server.Location = new System.Drawing.Point(90, 78);
            this.txt_Database_Server.Name = "txt_Database_Server";
            this.txt_Database_Server.Size = new System.Drawing.Size(329, 21);
            this.txt_Database_Server.TabIndex = 9;
            // 
            // LabelX7
            // 
            this.LabelX7.AutoSize = true;
            this.LabelX7.BackColor = System.Drawing.Color.Transparent;
            this.LabelX7.Location = new System.Drawing.Point(17, 80);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(44, 16);
            this.LabelX7.TabIndex = 8;
            this.LabelX7.Text = "Server:";
            // 
            // Panel_Database_SQLAuth
            // 
            this.Panel_Database_SQLAuth.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_Database_SQLAuth.Controls.Add(this.txt_Database_Password);
            this.Panel_Database_SQLAuth.Controls.Add(this.LabelX6);
            this.Panel_Database_SQLAuth.Controls.Add(this.txt_Database_Username);
            this.Panel_Database_SQLAuth.Controls.Add(this.LabelX4);
            this.Panel_Database_SQLAuth.Enabled = false;
            this.Panel_Database_SQLAuth.Location = new System.Drawing.Point(56, 175);
            this.Panel_Database_SQLAuth.Name = "Panel_Database_SQLAuth";
            this.Panel_Database_SQLAuth.Size = new System.Drawing.Size(363, 64);
            this.Panel_Database_SQLAuth.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Database_SQLAuth.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_Database_SQLAuth.Style.BackColor2.Color = System.Drawing.Color.White;
            this.Panel_Database_SQLAuth.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Database_SQLAuth.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.Panel_Database_SQLAuth.Style.CornerDiameter = 5;
            this.Panel_Database_SQLAuth.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Panel_Database_SQLAuth.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_Database_SQLAuth.Style.GradientAngle = 90;
            this.Panel_Database_SQLAuth.TabIndex = 7;
            // 
            // txt_Database_Password
            // 
            this.txt_Database_Password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Database_Password.Border.Class = "TextBoxBorder";
            this.txt_Database_Password.Location = new System.Drawing.Point(79, 34);
            this.txt_Database_Password.Name = "txt_Database_Password";
            this.txt_Database_Password.PasswordChar = '•';
            this.txt_Database_Password.Size = new System.Drawing.Size(276, 21);
            this.txt_Database_Password.TabIndex = 3;
            // 
            // LabelX6
            // 
            this.LabelX6.AutoSize = true;
            this.LabelX6.Location = new System.Drawing.Point(6, 37);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(59, 16);
            this.LabelX6.TabIndex = 2;
            this.LabelX6.Text = "Password:";
            // 
            // txt_Database_Username
            // 
            this.txt_Database_Username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Database_Username.Border.Class = "TextBoxBorder";
            this.txt_Database_Username.Location = new System.Drawing.Point(79, 7);
            this.txt_Database_Username.Name = "txt_Database_Username";
            this.txt_Database_Username.Size = new System.Drawing.Size(276, 21);
            this.txt_Database_Username.TabIndex = 1;
            // 
            // LabelX4
            // 
            this.LabelX4.AutoSize = true;
            this.LabelX4.Location = new System.Drawing.Point(6, 9);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(63, 16);
            this.LabelX4.TabIndex = 0;
            this.LabelX4.Text = "Username:";
            // 
            // CheckBox_Database_SQL
            // 
            this.CheckBox_Database_SQL.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_Database_SQL.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.CheckBox_Database_SQL.FocusCuesEnabled = false;
            this.CheckBox_Database_SQL.Location = new System.Drawing.Point(17, 146);
            this.CheckBox_Database_SQL.Name = "CheckBox_Database_SQL";
            this.CheckBox_Database_SQL.Size = new System.Drawing.Size(402, 23);
            this.CheckBox_Database_SQL.TabIndex = 6;
            this.CheckBox_Database_SQL.Text = "SQL Server Authentication";
            this.CheckBox_Database_SQL.CheckedChanged += new System.EventHandler(this.CheckBox_Database_SQL_CheckedChanged);
            // 
            // CheckBox_Database_Windows
            // 
            this.CheckBox_Database_Windows.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_Database_Windows.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.CheckBox_Database_Windows.Checked = true;
            this.CheckBox_Database_Windows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Database_Windows.CheckValue = "Y";
            this.CheckBox_Database_Windows.FocusCuesEnabled = false;
            this.CheckBox_Database_Windows.Location = new System.Drawing.Point(17, 117);
            this.CheckBox_Database_Windows.Name = "CheckBox_Database_Windows";
            this.CheckBox_Database_Windows.Size = new System.Drawing.Size(402, 23);
            this.CheckBox_Database_Windows.TabIndex = 5;
            this.CheckBox_Database_Windows.Text = "Windows Authentication";
            // 
            // PanelEx2
            // 
            this.PanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx2.Controls.Add(this.LabelX3);
            this.PanelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx2.Location = new System.Drawing.Point(2, 2);
            this.PanelEx2.Name = "PanelEx2";
            this.PanelEx2.Size = new System.Drawing.Size(674, 58);
            this.PanelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx2.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEx2.Style.BackgroundImage")));
            this.PanelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.PanelEx2.Style.BorderColor.Alpha = ((byte)(0));
            this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelEx2.Style.BorderWidth = 0;
            this.PanelEx2.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PanelEx2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.PanelEx2.Style.GradientAngle = 90;
            this.PanelEx2.Style.MarginLeft = 18;
            this.PanelEx2.TabIndex = 4;
            // 
            // LabelX3
            // 
            this.LabelX3.ForeColor = System.Drawing.Color.Black;
            this.LabelX3.Image = ((System.Drawing.Image)(resources.GetObject("LabelX3.Image")));
            this.LabelX3.Location = new System.Drawing.Point(15, 7);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(455, 41);
            this.LabelX3.TabIndex = 0;
            this.LabelX3.Text = "Configure connection settings for the IgnitionDesk database.";
            // 
            // TI_Database
            // 
            this.TI_Database.AttachedControl = this.TCP_Database;
            this.TI_Database.Name = "TI_Database";
            this.TI_Database.Text = "Database";
            // 
            // TabControlPanel2
            // 
            this.TabControlPanel2.Controls.Add(this.QatCustomizePanel1);
            this.TabControlPanel2.Controls.Add(this.PanelEx1);
            this.TabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.TabControlPanel2.Name = "TabControlPanel2";
            this.TabControlPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.TabControlPanel2.Size = new System.Drawing.Size(678, 563);
            this.TabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TabControlPanel2.Style.GradientAngle = -90;
            this.TabControlPanel2.TabIndex = 6;
            this.TabControlPanel2.TabItem = this.TI_Customize;
            // 
            // QatCustomizePanel1
            // 
            this.QatCustomizePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.QatCustomizePanel1.BackColor = System.Drawing.Color.Transparent;
            this.QatCustomizePanel1.Location = new System.Drawing.Point(17, 66);
            this.QatCustomizePanel1.Name = "QatCustomizePanel1";
            this.QatCustomizePanel1.Size = new System.Drawing.Size(489, 492);
            this.QatCustomizePanel1.TabIndex = 4;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.Controls.Add(this.LabelX1);
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx1.Location = new System.Drawing.Point(2, 2);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(674, 58);
            this.PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx1.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEx1.Style.BackgroundImage")));
            this.PanelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.PanelEx1.Style.BorderColor.Alpha = ((byte)(0));
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelEx1.Style.BorderWidth = 0;
            this.PanelEx1.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PanelEx1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.Style.MarginLeft = 18;
            this.PanelEx1.TabIndex = 3;
            // 
            // LabelX1
            // 
            this.LabelX1.ForeColor = System.Drawing.Color.Black;
            this.LabelX1.Image = ((System.Drawing.Image)(resources.GetObject("LabelX1.Image")));
            this.LabelX1.Location = new System.Drawing.Point(15, 7);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(455, 41);
            this.LabelX1.TabIndex = 0;
            this.LabelX1.Text = "Customize the Quick Access Toolbar and keyboard shortcuts.";
            // 
            // TI_Customize
            // 
            this.TI_Customize.AttachedControl = this.TabControlPanel2;
            this.TI_Customize.Name = "TI_Customize";
            this.TI_Customize.Text = "Customize";
            // 
            // TabControlPanel1
            // 
            this.TabControlPanel1.Controls.Add(this.PanelEx4);
            this.TabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.TabControlPanel1.Name = "TabControlPanel1";
            this.TabControlPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.TabControlPanel1.Size = new System.Drawing.Size(678, 563);
            this.TabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(247)))));
            this.TabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.TabControlPanel1.Style.GradientAngle = -90;
            this.TabControlPanel1.TabIndex = 5;
            this.TabControlPanel1.TabItem = this.TI_AddIns;
            // 
            // PanelEx4
            // 
            this.PanelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx4.Controls.Add(this.LabelX5);
            this.PanelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx4.Location = new System.Drawing.Point(2, 2);
            this.PanelEx4.Name = "PanelEx4";
            this.PanelEx4.Size = new System.Drawing.Size(674, 58);
            this.PanelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx4.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEx4.Style.BackgroundImage")));
            this.PanelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.PanelEx4.Style.BorderColor.Alpha = ((byte)(0));
            this.PanelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelEx4.Style.BorderWidth = 0;
            this.PanelEx4.Style.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PanelEx4.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.PanelEx4.Style.GradientAngle = 90;
            this.PanelEx4.Style.MarginLeft = 18;
            this.PanelEx4.TabIndex = 2;
            // 
            // LabelX5
            // 
            this.LabelX5.ForeColor = System.Drawing.Color.Black;
            this.LabelX5.Image = ((System.Drawing.Image)(resources.GetObject("LabelX5.Image")));
            this.LabelX5.Location = new System.Drawing.Point(15, 7);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(455, 41);
            this.LabelX5.TabIndex = 0;
            this.LabelX5.Text = "View and Manage IgnitionDesk Add-Ins.";
            // 
            // TI_AddIns
            // 
            this.TI_AddIns.AttachedControl = this.TabControlPanel1;
            this.TI_AddIns.Name = "TI_AddIns";
            this.TI_AddIns.Text = "Add-Ins";
            // 
            // chartTypes
            // 
            this.chartTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chartTypes.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.chartTypes.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderBottomWidth = 1;
            this.chartTypes.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.chartTypes.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderLeftWidth = 1;
            this.chartTypes.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderRightWidth = 1;
            this.chartTypes.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderTopWidth = 1;
            this.chartTypes.BackgroundStyle.PaddingBottom = 1;
            this.chartTypes.BackgroundStyle.PaddingLeft = 1;
            this.chartTypes.BackgroundStyle.PaddingRight = 1;
            this.chartTypes.BackgroundStyle.PaddingTop = 1;
            this.chartTypes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chartTypes.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.OT_Popular,
            this.OT_Database,
            this.OT_Addins,
            this.OT_Customize,
            this.OT_Admin,
            this.OT_About});
            this.chartTypes.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.chartTypes.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.chartTypes.Location = new System.Drawing.Point(7, 8);
            this.chartTypes.Name = "chartTypes";
            this.chartTypes.Size = new System.Drawing.Size(126, 589);
            this.chartTypes.TabIndex = 12;
            this.chartTypes.Text = "itemPanel1";
            // 
            // OT_Popular
            // 
            this.OT_Popular.AutoCheckOnClick = true;
            this.OT_Popular.Checked = true;
            this.OT_Popular.ImagePaddingHorizontal = 8;
            this.OT_Popular.Name = "OT_Popular";
            this.OT_Popular.OptionGroup = "optionTabs";
            this.OT_Popular.Text = "Popular";
            this.OT_Popular.Click += new System.EventHandler(this.OT_Popular_Click);
            // 
            // OT_Database
            // 
            this.OT_Database.AutoCheckOnClick = true;
            this.OT_Database.ImagePaddingHorizontal = 8;
            this.OT_Database.Name = "OT_Database";
            this.OT_Database.OptionGroup = "optionTabs";
            this.OT_Database.Text = "Database";
            this.OT_Database.Click += new System.EventHandler(this.OT_Database_Click);
            // 
            // OT_Addins
            // 
            this.OT_Addins.AutoCheckOnClick = true;
            this.OT_Addins.BeginGroup = true;
            this.OT_Addins.ImagePaddingHorizontal = 8;
            this.OT_Addins.Name = "OT_Addins";
            this.OT_Addins.OptionGroup = "optionTabs";
            this.OT_Addins.Text = "Add-Ins";
            this.OT_Addins.Click += new System.EventHandler(this.OT_Addins_Click);
            // 
            // OT_Customize
            // 
            this.OT_Customize.AutoCheckOnClick = true;
            this.OT_Customize.ImagePaddingHorizontal = 8;
            this.OT_Customize.Name = "OT_Customize";
            this.OT_Customize.OptionGroup = "optionTabs";
            this.OT_Customize.Text = "Customize";
            this.OT_Customize.Click += new System.EventHandler(this.OT_Customize_Click);
            // 
            // OT_Admin
            // 
            this.OT_Admin.AutoCheckOnClick = true;
            this.OT_Admin.BeginGroup = true;
            this.OT_Admin.ImagePaddingHorizontal = 8;
            this.OT_Admin.Name = "OT_Admin";
            this.OT_Admin.OptionGroup = "optionTabs";
            this.OT_Admin.Text = "Administration";
            this.OT_Admin.Click += new System.EventHandler(this.OT_Admin_Click);
            // 
            // OT_About
            // 
            this.OT_About.AutoCheckOnClick = true;
            this.OT_About.BeginGroup = true;
            this.OT_About.ImagePaddingHorizontal = 8;
            this.OT_About.Name = "OT_About";
            this.OT_About.OptionGroup = "optionTabs";
            this.OT_About.Text = "About";
            this.OT_About.Click += new System.EventHandler(this.OT_About_Click);
            // 
            // formOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 634);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.chartTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IgnitionDesk Options";
            this.Load += new System.EventHandler(this.formOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TCP_Popular.ResumeLayout(false);
            this.OTHeader_Popular.ResumeLayout(false);
            this.TCP_Admin.ResumeLayout(false);
            this.PanelEx3.ResumeLayout(false);
            this.TabControlPanel3.ResumeLayout(false);
            this.TabControlPanel3.PerformLayout();
            this.PanelEx5.ResumeLayout(false);
            this.TCP_Database.ResumeLayout(false);
            this.TCP_Database.PerformLayout();
            this.Panel_Database_SQLAuth.ResumeLayout(false);
            this.Panel_Database_SQLAuth.PerformLayout();
            this.PanelEx2.ResumeLayout(false);
            this.TabControlPanel2.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            this.TabControlPanel1.ResumeLayout(false);
            this.PanelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
