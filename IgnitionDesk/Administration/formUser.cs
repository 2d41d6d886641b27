/*
 * Edits one staff account in the Users table and that account's rows in GroupMemberships, using
 * SQL commands built on the connection string in IgnitionDesk.Variables.IgnitionDeskDB. The
 * constructor stores the optional user ID. The Load handler then fills the available-groups tree,
 * and for an existing ID it also fills the memberships tree and the text fields from the Users
 * row. Save inserts or updates the Users row depending on whether that ID is null. The group
 * buttons write GroupMemberships directly and then reload the affected tree, passing back the
 * GroupID that each tree node carries in its Tag. The toolbar can also open a mail link or an
 * Outlook appointment for the edited address.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;



namespace IgnitionDesk.Administration
{
	/// <summary>
	/// Add/edit dialog for one staff account. A null user ID means a new account; a set ID loads
	/// and updates that row and turns on the Memberships tab.
	/// </summary>
	public class formUser : Office2007Form
	{
        private System.ComponentModel.IContainer components;
        internal DevComponents.DotNetBar.Bar Bar1;
        internal DevComponents.DotNetBar.ButtonItem btnSave;
        internal DevComponents.DotNetBar.ButtonItem btnEmail;
        internal DevComponents.DotNetBar.ButtonItem btnMeet;
        internal DevComponents.DotNetBar.ButtonItem btnClose;
        internal DevComponents.DotNetBar.TabControl TabControl1;
        internal DevComponents.DotNetBar.TabControlPanel TabControlPanel1;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkAdmin;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUser_CellPhone;
        internal DevComponents.DotNetBar.LabelX LabelX15;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUser_Email;
        internal DevComponents.DotNetBar.LabelX LabelX6;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUser_Phone;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal TorriDor.UI.LabelWithDivider LabelWithDivider2;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUser_ADUsername;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUser_DisplayName;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.TabItem TI_General;
        internal DevComponents.DotNetBar.TabControlPanel TabControlPanel2;
        internal DevComponents.DotNetBar.LabelX LabelX5;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.ButtonX btnNewGroup;
        /// <summary>
        /// Right-hand tree of the user's current groups. Load_Memberships rebuilds it, and
        /// btnRemove reads its selected node's Tag as the GroupID to delete.
        /// </summary>
        internal DevComponents.AdvTree.AdvTree List_SelectedGroups;
        internal DevComponents.AdvTree.Node Node2;
        internal DevComponents.AdvTree.NodeConnector NodeConnector2;
        internal DevComponents.DotNetBar.ElementStyle ElementStyle2;
        /// <summary>
        /// Left-hand tree listing every row of Groups. Its selected node's Tag is the GroupID that
        /// btnAdd_Click and the double-click handler insert.
        /// </summary>
        internal DevComponents.AdvTree.AdvTree List_AvailableGroups;
        internal DevComponents.AdvTree.Node Node1;
        internal DevComponents.AdvTree.NodeConnector NodeConnector1;
        internal DevComponents.DotNetBar.ElementStyle ElementStyle1;
        internal DevComponents.DotNetBar.ButtonX btnRemove;
        internal DevComponents.DotNetBar.ButtonX btnAdd;
        /// <summary>
        /// The Memberships tab. It starts hidden, and formUser_Load shows it only when a user ID
        /// was passed in.
        /// </summary>
        internal DevComponents.DotNetBar.TabItem TabItem1;

        private int? mUserID;

        protected override void Dispose(bool disposing)
        {
            // The container was passed to the divider label and both tab items when they were
            // built, so disposing it releases those components too.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Memberships tab and Add/Remove buttons start hidden or disabled. The two placeholder
        /// nodes are cleared when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formUser));
            this.Bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmail = new DevComponents.DotNetBar.ButtonItem();
            this.btnMeet = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.TabControl1 = new DevComponents.DotNetBar.TabControl();
            this.TabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkAdmin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUser_CellPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtUser_Email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtUser_Phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.LabelWithDivider2 = new TorriDor.UI.LabelWithDivider(this.components);
            this.txtUser_ADUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtUser_DisplayName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.TI_General = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnNewGroup = new DevComponents.DotNetBar.ButtonX();
            this.List_SelectedGroups = new DevComponents.AdvTree.AdvTree();
            this.Node2 = new DevComponents.AdvTree.Node();
            this.NodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.ElementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.List_AvailableGroups = new DevComponents.AdvTree.AdvTree();
            this.Node1 = new DevComponents.AdvTree.Node();
            this.NodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.ElementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.btnRemove = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.TabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabControlPanel1.SuspendLayout();
            this.TabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.List_SelectedGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.List_AvailableGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // Bar1
            // 
            this.Bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnSave,
                this.btnEmail,
                this.btnMeet,
                this.btnClose});
            this.Bar1.Location = new System.Drawing.Point(0, 0);
            this.Bar1.Name = "Bar1";
            this.Bar1.RoundCorners = false;
            this.Bar1.Size = new System.Drawing.Size(482, 25);
            this.Bar1.Stretch = true;
            this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Bar1.TabIndex = 3;
            this.Bar1.TabStop = false;
            this.Bar1.Text = "Bar1";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Tooltip = "Save Customer";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.BeginGroup = true;
            this.btnEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmail.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEmail.Image")));
            this.btnEmail.ImagePaddingHorizontal = 8;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Text = "E-Mail";
            this.btnEmail.Tooltip = "E-Mail";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnMeet
            // 
            this.btnMeet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMeet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnMeet.Image = ((System.Drawing.Image)(resources.GetObject("btnMeet.Image")));
            this.btnMeet.ImagePaddingHorizontal = 8;
            this.btnMeet.Name = "btnMeet";
            this.btnMeet.Text = "Schedule Meeting";
            this.btnMeet.Tooltip = "Schedule Meeting";
            this.btnMeet.Click += new System.EventHandler(this.btnMeet_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImagePaddingHorizontal = 8;
            this.btnClose.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Tooltip = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.TabControl1.CanReorderTabs = false;
            this.TabControl1.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.TabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.TabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.TabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 1F)});
            this.TabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.TabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.TabControl1.Controls.Add(this.TabControlPanel2);
            this.TabControl1.Controls.Add(this.TabControlPanel1);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.Location = new System.Drawing.Point(0, 25);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabControl1.SelectedTabIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(482, 227);
            this.TabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.TabControl1.TabIndex = 4;
            this.TabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabControl1.Tabs.Add(this.TI_General);
            this.TabControl1.Tabs.Add(this.TabItem1);
            this.TabControl1.Text = "TabControl1";
            // 
            // TabControlPanel1
            // 
            this.TabControlPanel1.AutoScroll = true;
            this.TabControlPanel1.Controls.Add(this.chkAdmin);
            this.TabControlPanel1.Controls.Add(this.txtUser_CellPhone);
            this.TabControlPanel1.Controls.Add(this.LabelX15);
            this.TabControlPanel1.Controls.Add(this.txtUser_Email);
            this.TabControlPanel1.Controls.Add(this.LabelX6);
            this.TabControlPanel1.Controls.Add(this.txtUser_Phone);
            this.TabControlPanel1.Controls.Add(this.LabelX3);
            this.TabControlPanel1.Controls.Add(this.LabelWithDivider2);
            this.TabControlPanel1.Controls.Add(this.txtUser_ADUsername);
            this.TabControlPanel1.Controls.Add(this.LabelX4);
            this.TabControlPanel1.Controls.Add(this.txtUser_DisplayName);
            this.TabControlPanel1.Controls.Add(this.LabelX1);
            this.TabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.TabControlPanel1.Name = "TabControlPanel1";
            this.TabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.TabControlPanel1.Size = new System.Drawing.Size(482, 201);
            this.TabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.TabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.TabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel1.Style.GradientAngle = 90;
            this.TabControlPanel1.TabIndex = 1;
            this.TabControlPanel1.TabItem = this.TI_General;
            // 
            // chkAdmin
            // 
            this.chkAdmin.BackColor = System.Drawing.Color.Transparent;
            this.chkAdmin.Location = new System.Drawing.Point(234, 59);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(233, 23);
            this.chkAdmin.TabIndex = 76;
            this.chkAdmin.Text = "IgnitionDesk Administrator";
            // 
            // txtUser_CellPhone
            // 
            this.txtUser_CellPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser_CellPhone.Border.Class = "TextBoxBorder";
            this.txtUser_CellPhone.Location = new System.Drawing.Point(238, 165);
            this.txtUser_CellPhone.Name = "txtUser_CellPhone";
            this.txtUser_CellPhone.Size = new System.Drawing.Size(229, 21);
            this.txtUser_CellPhone.TabIndex = 16;
            // 
            // LabelX15
            // 
            this.LabelX15.AutoSize = true;
            this.LabelX15.BackColor = System.Drawing.Color.Transparent;
            this.LabelX15.Location = new System.Drawing.Point(238, 150);
            this.LabelX15.Name = "LabelX15";
            this.LabelX15.Size = new System.Drawing.Size(60, 16);
            this.LabelX15.TabIndex = 75;
            this.LabelX15.Text = "Cell Phone";
            // 
            // txtUser_Email
            // 
            this.txtUser_Email.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser_Email.Border.Class = "TextBoxBorder";
            this.txtUser_Email.Location = new System.Drawing.Point(14, 123);
            this.txtUser_Email.Name = "txtUser_Email";
            this.txtUser_Email.Size = new System.Drawing.Size(453, 21);
            this.txtUser_Email.TabIndex = 14;
            // 
            // LabelX6
            // 
            this.LabelX6.AutoSize = true;
            this.LabelX6.BackColor = System.Drawing.Color.Transparent;
            this.LabelX6.Location = new System.Drawing.Point(14, 108);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(33, 16);
            this.LabelX6.TabIndex = 37;
            this.LabelX6.Text = "Email";
            // 
            // txtUser_Phone
            // 
            this.txtUser_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser_Phone.Border.Class = "TextBoxBorder";
            this.txtUser_Phone.Location = new System.Drawing.Point(14, 165);
            this.txtUser_Phone.Name = "txtUser_Phone";
            this.txtUser_Phone.Size = new System.Drawing.Size(216, 21);
            this.txtUser_Phone.TabIndex = 15;
            // 
            // LabelX3
            // 
            this.LabelX3.AutoSize = true;
            this.LabelX3.BackColor = System.Drawing.Color.Transparent;
            this.LabelX3.Location = new System.Drawing.Point(14, 150);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(36, 16);
            this.LabelX3.TabIndex = 31;
            this.LabelX3.Text = "Phone";
            // 
            // LabelWithDivider2
            // 
            this.LabelWithDivider2.BackColor = System.Drawing.Color.Transparent;
            this.LabelWithDivider2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWithDivider2.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.LabelWithDivider2.Location = new System.Drawing.Point(11, 88);
            this.LabelWithDivider2.Name = "LabelWithDivider2";
            this.LabelWithDivider2.Size = new System.Drawing.Size(456, 23);
            this.LabelWithDivider2.TabIndex = 74;
            this.LabelWithDivider2.Text = "Contact Information";
            // 
            // txtUser_ADUsername
            // 
            this.txtUser_ADUsername.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser_ADUsername.Border.Class = "TextBoxBorder";
            this.txtUser_ADUsername.Location = new System.Drawing.Point(12, 61);
            this.txtUser_ADUsername.Name = "txtUser_ADUsername";
            this.txtUser_ADUsername.Size = new System.Drawing.Size(216, 21);
            this.txtUser_ADUsername.TabIndex = 5;
            // 
            // LabelX4
            // 
            this.LabelX4.AutoSize = true;
            this.LabelX4.BackColor = System.Drawing.Color.Transparent;
            this.LabelX4.Location = new System.Drawing.Point(12, 46);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(204, 16);
            this.LabelX4.TabIndex = 33;
            this.LabelX4.Text = "Account Name <font color=\"#575551\"><i>(DOMAIN\\username)</i></font>";
            // 
            // txtUser_DisplayName
            // 
            this.txtUser_DisplayName.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser_DisplayName.Border.Class = "TextBoxBorder";
            this.txtUser_DisplayName.Location = new System.Drawing.Point(12, 19);
            this.txtUser_DisplayName.Name = "txtUser_DisplayName";
            this.txtUser_DisplayName.Size = new System.Drawing.Size(455, 21);
            this.txtUser_DisplayName.TabIndex = 1;
            // 
            // LabelX1
            // 
            this.LabelX1.AutoSize = true;
            this.LabelX1.BackColor = System.Drawing.Color.Transparent;
            this.LabelX1.Location = new System.Drawing.Point(12, 4);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(189, 16);
            this.LabelX1.TabIndex = 27;
            this.LabelX1.Text = "Display Name <font color=\"#575551\"><i>Example: John Doe</i></font>";
            // 
            // TI_General
            // 
            this.TI_General.AttachedControl = this.TabControlPanel1;
            this.TI_General.Name = "TI_General";
            this.TI_General.Text = "General";
            // 
            // TabControlPanel2
            // 
            this.TabControlPanel2.Controls.Add(this.LabelX5);
            this.TabControlPanel2.Controls.Add(this.LabelX2);
            this.TabControlPanel2.Controls.Add(this.btnNewGroup);
            this.TabControlPanel2.Controls.Add(this.List_SelectedGroups);
            this.TabControlPanel2.Controls.Add(this.List_AvailableGroups);
            this.TabControlPanel2.Controls.Add(this.btnRemove);
            this.TabControlPanel2.Controls.Add(this.btnAdd);
            this.TabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.TabControlPanel2.Name = "TabControlPanel2";
            this.TabControlPanel2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.TabControlPanel2.Size = new System.Drawing.Size(482, 201);
            this.TabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.TabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.TabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TabControlPanel2.Style.GradientAngle = 90;
            this.TabControlPanel2.TabIndex = 2;
            this.TabControlPanel2.TabItem = this.TabItem1;
            // 
            // LabelX5
            // 
            this.LabelX5.AutoSize = true;
            this.LabelX5.BackColor = System.Drawing.Color.Transparent;
            this.LabelX5.Location = new System.Drawing.Point(291, 0);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(123, 16);
            this.LabelX5.TabIndex = 77;
            this.LabelX5.Text = "Existing Memberships";
            // 
            // LabelX2
            // 
            this.LabelX2.AutoSize = true;
            this.LabelX2.BackColor = System.Drawing.Color.Transparent;
            this.LabelX2.Location = new System.Drawing.Point(4, 0);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(96, 16);
            this.LabelX2.TabIndex = 76;
            this.LabelX2.Text = "Available Groups";
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewGroup.FocusCuesEnabled = false;
            this.btnNewGroup.Location = new System.Drawing.Point(203, 119);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(75, 23);
            this.btnNewGroup.TabIndex = 16;
            this.btnNewGroup.Text = "&New Group";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // List_SelectedGroups
            // 
            this.List_SelectedGroups.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.List_SelectedGroups.AllowDrop = true;
            this.List_SelectedGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.List_SelectedGroups.BackColor = System.Drawing.SystemColors.Window;
            this.List_SelectedGroups.BackgroundStyle.Class = "TreeBorderKey";
            this.List_SelectedGroups.DragDropEnabled = false;
            this.List_SelectedGroups.ExpandWidth = 12;
            this.List_SelectedGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SelectedGroups.LicenseKey = "YOUR-ADVTREE-LICENSE-KEY";
            this.List_SelectedGroups.Location = new System.Drawing.Point(291, 17);
            this.List_SelectedGroups.Name = "List_SelectedGroups";
            this.List_SelectedGroups.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
                this.Node2});
            this.List_SelectedGroups.NodesConnector = this.NodeConnector2;
            this.List_SelectedGroups.NodeStyle = this.ElementStyle2;
            this.List_SelectedGroups.PathSeparator = ";";
            this.List_SelectedGroups.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.List_SelectedGroups.Size = new System.Drawing.Size(186, 179);
            this.List_SelectedGroups.Styles.Add(this.ElementStyle2);
            this.List_SelectedGroups.TabIndex = 15;
            this.List_SelectedGroups.Text = "AdvTree2";
            this.List_SelectedGroups.SelectedIndexChanged += new System.EventHandler(this.List_SelectedGroups_SelectedIndexChanged);
            // 
            // Node2
            // 
            this.Node2.Expanded = true;
            this.Node2.Name = "Node2";
            this.Node2.Text = "Node1";
            // 
            // NodeConnector2
            // 
            this.NodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // ElementStyle2
            // 
            this.ElementStyle2.Name = "ElementStyle2";
            this.ElementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // List_AvailableGroups
            // 
            this.List_AvailableGroups.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.List_AvailableGroups.AllowDrop = true;
            this.List_AvailableGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.List_AvailableGroups.BackColor = System.Drawing.SystemColors.Window;
            this.List_AvailableGroups.BackgroundStyle.Class = "TreeBorderKey";
            this.List_AvailableGroups.DragDropEnabled = false;
            this.List_AvailableGroups.ExpandWidth = 12;
            this.List_AvailableGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_AvailableGroups.LicenseKey = "YOUR-ADVTREE-LICENSE-KEY";
            this.List_AvailableGroups.Location = new System.Drawing.Point(4, 17);
            this.List_AvailableGroups.Name = "List_AvailableGroups";
            this.List_AvailableGroups.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
                this.Node1});
            this.List_AvailableGroups.NodesConnector = this.NodeConnector1;
            this.List_AvailableGroups.NodeStyle = this.ElementStyle1;
            this.List_AvailableGroups.PathSeparator = ";";
            this.List_AvailableGroups.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.List_AvailableGroups.Size = new System.Drawing.Size(186, 179);
            this.List_AvailableGroups.Styles.Add(this.ElementStyle1);
            this.List_AvailableGroups.TabIndex = 14;
            this.List_AvailableGroups.Text = "AdvTree1";
            this.List_AvailableGroups.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.List_AvailableGroups_NodeDoubleClick);
            this.List_AvailableGroups.SelectedIndexChanged += new System.EventHandler(this.List_AvailableGroups_SelectedIndexChanged);
            // 
            // Node1
            // 
            this.Node1.Expanded = true;
            this.Node1.Name = "Node1";
            this.Node1.Text = "Node1";
            // 
            // NodeConnector1
            // 
            this.NodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // ElementStyle1
            // 
            this.ElementStyle1.Name = "ElementStyle1";
            this.ElementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemove.Enabled = false;
            this.btnRemove.FocusCuesEnabled = false;
            this.btnRemove.Location = new System.Drawing.Point(203, 90);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Enabled = false;
            this.btnAdd.FocusCuesEnabled = false;
            this.btnAdd.Location = new System.Drawing.Point(203, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "&Add >>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // TabItem1
            // 
            this.TabItem1.AttachedControl = this.TabControlPanel2;
            this.TabItem1.Name = "TabItem1";
            this.TabItem1.Text = "Memberships";
            this.TabItem1.Visible = false;
            // 
            // formUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 252);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.Bar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formUser";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Untitled - User";
            this.Load += new System.EventHandler(this.formUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabControlPanel1.ResumeLayout(false);
            this.TabControlPanel1.PerformLayout();
            this.TabControlPanel2.ResumeLayout(false);
            this.TabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.List_SelectedGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.List_AvailableGroups)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Pass null to create a new user, or an existing UserID to edit one.
		/// </summary>
		public formUser(int? userID) : base()
		{
			// Controls must exist before anything else runs. mUserID is read only later, by the
			// Load event and the button handlers.
			InitializeComponent();
			mUserID = userID;
		}
		
		/// <summary>
		/// Rebuilds the right-hand list from GroupMemberships. The list is cleared before the
		/// query, so a failed query leaves it empty. Each row costs one extra query to look up the
		/// group name. If the group row is gone, the name comes back null.
		/// </summary>
		public void Load_Memberships()
		{
            SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            // Reads every membership row for this user. An empty result leaves the tree empty,
            // because it was cleared before the fill.
            da = new SqlDataAdapter("SELECT * FROM GroupMemberships WHERE UserID=@UID", conn);
            da.SelectCommand.Parameters.AddWithValue("@UID", mUserID);
            List_SelectedGroups.Nodes.Clear();
            // Fill opens the closed connection itself and closes it again when done, so no
            // explicit Open is needed before it.
            da.Fill(ds);
            // A single SELECT fills one table, so the outer loop runs once.
            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow dr in dt.Rows) {
                    Node membershipNode = new Node();
                    
                    // Uses the same "AG_" + GroupID naming as the available list. Tag keeps the
                    // raw GroupID for later deletes and inserts.
                    membershipNode.Name = String.Concat("AG_", dr["GroupID"]);
                    
                    // GetScalar opens a separate connection for each membership row. The cast
                    // turns a missing group row into null text, but a NULL GroupName would arrive
                    // as DBNull and fail the cast.
                    membershipNode.Text = (string)GetScalar("SELECT GroupName FROM Groups WHERE GroupID=@GID", "@GID", dr["GroupID"]);
                    membershipNode.Tag = dr["GroupID"];
                    
                    List_SelectedGroups.Nodes.Add(membershipNode);
				}
			}
			conn.Close();
		}

        /// <summary>
        /// Lists every group, including ones the user already belongs to. The add handlers stop
        /// duplicates instead.
        /// </summary>
        public void Load_AvailableGroups()
        {
            // Called on form load and again after a new group is created. The tree is rebuilt from
            // scratch each time, so any current selection is lost.
            SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            da = new SqlDataAdapter("SELECT * FROM Groups", conn);
            List_AvailableGroups.Nodes.Clear();
            // As in Load_Memberships, Fill opens and closes the connection on its own.
            da.Fill(ds);

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow dr in dt.Rows) {
                    Node groupNode = new Node();
                    
                    groupNode.Name = String.Concat("AG_", dr["GroupID"]);
                    
                    // The direct cast needs a non-NULL GroupName; a DBNull value would throw
                    // InvalidCastException and stop the rest of the list from loading.
                    groupNode.Text = (string)dr["GroupName"];
                    // The boxed GroupID travels unchanged into the @GID parameter of the
                    // membership insert.
                    groupNode.Tag = dr["GroupID"];
                    List_AvailableGroups.Nodes.Add(groupNode);
				}
			}
			conn.Close();
		}
		
		/// <summary>
		/// The available list is reloaded even when the dialog is cancelled.
		/// </summary>
		private void btnNewGroup_Click(object sender, EventArgs e)
		{
            // The division-name dialog is reused for groups by changing its prompt and caption.
            // The using block disposes it after its DivisionName has been read.
            using (IgnitionDesk.Dialogs.formDialog_New_Division frmGroup = new IgnitionDesk.Dialogs.formDialog_New_Division()) {
                frmGroup.Label1.Text = "Enter a name for this new group:";
                frmGroup.Text = "New Group";
                
                if (frmGroup.ShowDialog(this.ParentForm) == DialogResult.OK) {
                    SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
                    // Only GroupName is supplied. The GroupID that later shows up in the available
                    // list comes from the database.
                    SqlCommand cmd = new SqlCommand("INSERT INTO Groups (GroupName) VALUES (@GNAME)", conn);
                    cmd.Parameters.AddWithValue("@GNAME", frmGroup.DivisionName);
                    // The using block disposes the connection even if the insert throws, in which
                    // case the reload below is skipped.
                    using (conn) {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
			}
			// Runs after the dialog is disposed, whether or not a row was inserted.
			Load_AvailableGroups();
		}
		
		/// <summary>
		/// The button is enabled only while a membership node is selected, so SelectedNode is set
		/// here. Its Tag is the GroupID stored by Load_Memberships.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
            SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            // Deletes every row matching this user and group pair. Any duplicates go in one call.
            SqlCommand cmd = new SqlCommand("DELETE FROM GroupMemberships WHERE UserID=@UID AND GroupID=@GID", conn);
            cmd.Parameters.AddWithValue("@GID", List_SelectedGroups.SelectedNode.Tag);
            cmd.Parameters.AddWithValue("@UID", mUserID);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            // Rebuilds the memberships tree so the removed group disappears and the selection is
            // cleared.
            Load_Memberships();
		}
		
		/// <summary>
		/// Keeps btnAdd in step with the left tree's selection. The designer starts the button
		/// disabled, so Add stays unusable until a group is picked.
		/// </summary>
		private void List_AvailableGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (List_AvailableGroups.SelectedNodes.Count == 0) {
                btnAdd.Enabled = false;
            } else {
                btnAdd.Enabled = true;
            }
		}
		
		/// <summary>
		/// Same steps as btnAdd_Click. It uses the tree's current selection rather than the clicked
		/// node from the event args.
		/// </summary>
		private void List_AvailableGroups_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
		{
            SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            // Looks for an existing membership before inserting, the same check btnAdd_Click
            // makes.
            da = new SqlDataAdapter("SELECT * FROM GroupMemberships WHERE UserID=@UID AND GroupID=@GID", conn);
            da.SelectCommand.Parameters.AddWithValue("@UID", mUserID);
            da.SelectCommand.Parameters.AddWithValue("@GID", List_AvailableGroups.SelectedNode.Tag);
            da.Fill(ds);

            foreach (DataTable dt in ds.Tables) {
                // If a row already exists for this user and group, no second membership row is
                // inserted.
                if (dt.Rows.Count == 1) {
                    // Leaving here skips both the insert and the memberships reload, so the tree
                    // is left unchanged.
                    return;
                }
			}
			
			conn.Close();
            // The insert uses a second connection object; the lookup's connection has already been
            // closed by Fill.
            SqlConnection conn2 = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            SqlCommand cmd = new SqlCommand("INSERT INTO GroupMemberships (GroupID, UserID) VALUES (@GID, @UID)", conn2);
            cmd.Parameters.AddWithValue("@GID", List_AvailableGroups.SelectedNode.Tag);
            cmd.Parameters.AddWithValue("@UID", mUserID);
            conn2.Open();
            cmd.ExecuteNonQuery();
            conn2.Close();
            // Reloads the right-hand tree so the new group appears with its name looked up from
            // Groups.
            Load_Memberships();
		}

		/// <summary>
		/// Mirrors the available-list handler for btnRemove. Remove is disabled by the designer
		/// until a membership node is selected.
		/// </summary>
		private void List_SelectedGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (List_SelectedGroups.SelectedNodes.Count == 0) {
                btnRemove.Enabled = false;
            } else {
                btnRemove.Enabled = true;
            }
		}
		
		/// <summary>
		/// The button is enabled only while an available group is selected. That keeps
		/// SelectedNode.Tag non-null here.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
            SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            // Same lookup as the double-click handler. A single row found for this pair stops the
            // insert.
            da = new SqlDataAdapter("SELECT * FROM GroupMemberships WHERE UserID=@UID AND GroupID=@GID", conn);
            da.SelectCommand.Parameters.AddWithValue("@UID", mUserID);
            da.SelectCommand.Parameters.AddWithValue("@GID", List_AvailableGroups.SelectedNode.Tag);
            da.Fill(ds);

            foreach (DataTable dt in ds.Tables) {
                // If a row already exists for this user and group, no second membership row is
                // inserted.
                if (dt.Rows.Count == 1) {
                    // The early return skips the reload, so the memberships tree keeps its current
                    // state.
                    return;
                }
			}
			
			conn.Close();
            SqlConnection conn2 = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
            SqlCommand cmd = new SqlCommand("INSERT INTO GroupMemberships (GroupID, UserID) VALUES (@GID, @UID)", conn2);
            cmd.Parameters.AddWithValue("@GID", List_AvailableGroups.SelectedNode.Tag);
            cmd.Parameters.AddWithValue("@UID", mUserID);
            // The using block disposes conn2 even if the insert throws. In that case the reload
            // below does not run.
            using (conn2) {
                conn2.Open();
                cmd.ExecuteNonQuery();
                conn2.Close();
            }
            // Rebuilds the memberships tree from the database rather than adding a node locally,
            // so names come from Groups.
            Load_Memberships();
		}
		
		/// <summary>
		/// Hands a mailto URI to the shell, which opens the default mail program with the field's
		/// text as the recipient.
		/// </summary>
		private void btnEmail_Click(object sender, EventArgs e)
		{
			// The button is disabled for new users, so this only runs with a loaded address. An
			// empty field still opens a blank mail.
			Process.Start ("mailto:" + txtUser_Email.Text);
		}
		
		/// <summary>
		/// The Outlook version is compared by the name of the enum value that GetApplicationVersion
		/// returns, converted to a string.
		/// </summary>
		private void btnMeet_Click(object sender, EventArgs e)
		{
            // Only Outlook 2007 and 2003 are handled. For any other reported version the button
            // does nothing.
            if ((OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook)).ToString() == "eOfficeVersion_2007") {
                // Creating the Application object through COM attaches to a running Outlook or
                // starts one.
                Microsoft.Office.Interop.Outlook.Application newApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook.AppointmentItem aptItem = (Microsoft.Office.Interop.Outlook.AppointmentItem)newApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem);
                aptItem.ReminderSet = true;
                // Adds a 15-minute reminder to the new appointment and shows its time as busy.
                aptItem.ReminderMinutesBeforeStart = 15;
                aptItem.BusyStatus = Microsoft.Office.Interop.Outlook.OlBusyStatus.olBusy;
                // The person being edited and the signed-in user are both invited. If no Users row
                // matches the settings username, the lookup returns null and only the edited
                // address is added.
                aptItem.RequiredAttendees = txtUser_Email.Text + ";" + GetScalar("SELECT Email FROM Users WHERE Username=@UNAME", "@UNAME", IgnitionDesk.Properties.Settings.Default.Username);
                // False opens the meeting window without blocking this form.
                aptItem.Display(false);
            } else if ((OfficeUtils.GetApplicationVersion(OfficeUtils.eOfficeApp.eOfficeApp_Outlook)).ToString() == "eOfficeVersion_2003") {
                // For 2003, a blank appointment opens from the Outlook install path in the
                // registry. No attendees are filled in.
                string installRoot = (string)Utils.Key_GetValue(Utils.RegLocation.LocalMachine, "SOFTWARE\\Microsoft\\Office\\11.0\\Common\\InstallRoot", "Path");
                // The registry path is joined directly to the file name, so the stored value must
                // end with a path separator. The /c switch makes Outlook open a new item of the
                // given message class.
                Process.Start(installRoot + "Outlook.exe", "/c ipm.appointment");
            }
		}
		
		/// <summary>
		/// Order matters here: the available groups load first, then the new or existing branch
		/// sets the caption, the tab visibility and the toolbar buttons.
		/// </summary>
		private void formUser_Load(object sender, EventArgs e)
		{
            // Clear the group membership lists.
            List_SelectedGroups.Nodes.Clear();
            // Available groups are loaded for new users too, although their tab stays hidden.
            List_AvailableGroups.Nodes.Clear();
            // Load the available groups.
            Load_AvailableGroups();

            // Check to see if we have an ID. If we do not, it is a new user.
            if (mUserID == null) {
                // It is a new user.
                
                this.Text = "Untitled - User";
                // TitleText takes markup for the styled caption, while Text stays plain for the
                // taskbar and Alt+Tab.
                base.TitleText = "<font name=\"Verdana\" size=\"10\"><font color=\"#727272\">Untitled</font> - User</font>";
                // Hide the groups tab.
                TabItem1.Visible = false;
                // Clear all the fields.
                txtUser_DisplayName.Text = null;
                txtUser_ADUsername.Text = null;
                txtUser_Email.Text = null;
                chkAdmin.Checked = false;
                txtUser_Phone.Text = null;
                txtUser_CellPhone.Text = null;
                // Disable the E-Mail and meeting buttons.
                btnEmail.Enabled = false;
                btnMeet.Enabled = false;
            } else {
                // An existing user has a stored address to mail or invite, so both buttons are
                // turned on.
                btnEmail.Enabled = true;
                btnMeet.Enabled = true;
                // It is an existing user. Load the appropriate information.
                TabItem1.Visible = true;
                // Memberships are loaded before the user row, and they key only on mUserID.
                Load_Memberships();
                SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
                DataSet ds = new DataSet();
                SqlDataAdapter da = null;
                da = new SqlDataAdapter("SELECT * FROM Users WHERE UserID=@UID", conn);
                da.SelectCommand.Parameters.AddWithValue("@UID", mUserID);
                // The user is selected by primary key, so at most one row is expected. If no row
                // matches, the fields stay empty and the caption stays "Untitled - User".
                da.Fill(ds);
                foreach (DataTable dt in ds.Tables) {
                    foreach (DataRow dr in dt.Rows) {
                        // String.Concat turns DBNull into an empty string, so the caption cannot
                        // fail here even though the next lines cast directly.
                        this.Text = String.Concat(dr["DisplayName"], " - User");
                        base.TitleText = String.Concat("<font name=\"Verdana\" size=\"10\"><font color=\"#727272\">", dr["DisplayName"], "</font> - User</font>");
                        txtUser_DisplayName.Text = (string)dr["DisplayName"];
                        txtUser_ADUsername.Text = (string)dr["Username"];
                        // DisplayName, Username and IsAdmin are cast directly, so those columns
                        // must not be NULL. Email and the phones are checked for DBNull below.
                        chkAdmin.Checked = (bool)dr["IsAdmin"];
                        // An empty text box is what Save later turns back into NULL for the phone
                        // fields. Email is handled differently, because Save refuses an empty
                        // Email.
                        if (dr["Email"] is DBNull) {
                            txtUser_Email.Text = null;
                        } else {
                            txtUser_Email.Text = (string)dr["Email"];
                        }
                        if (dr["WorkPhone"] is DBNull) {
                            txtUser_Phone.Text = null;
                        } else {
                            txtUser_Phone.Text = (string)dr["WorkPhone"];
                        }
                        if (dr["WorkPhone"] is DBNull) {
                            txtUser_Phone.Text = null;
                        } else {
                            txtUser_Phone.Text = (string)dr["WorkPhone"];
                        }
                        // Cell phone follows the same DBNull rule as the other optional fields.
                        if (dr["CellPhone"] is DBNull) {
                            txtUser_CellPhone.Text = null;
                        } else {
                            txtUser_CellPhone.Text = (string)dr["CellPhone"];
                        }
                    }
                }
                conn.Close();
            }
		}
		
		/// <summary>
		/// ExecuteScalar returns null when no row matches and DBNull when the column is NULL.
		/// Callers that cast to string get null in the first case.
		/// </summary>
		private static object GetScalar(string sql, string paramName, object value)
		{
            // Both using blocks dispose the command and connection on return or exception. The
            // value is taken before disposal.
            using (SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB))
            using (SqlCommand cmd = new SqlCommand(sql, conn)) {
                cmd.Parameters.AddWithValue(paramName, value);
                conn.Open();
                // ExecuteScalar returns the first column of the first row and ignores any further
                // rows.
                return cmd.ExecuteScalar();
            }
		}
		
		private void btnClose_Click(object sender, EventArgs e)
		{
            // The result is OK even when nothing was saved, so a caller cannot use it to tell
            // whether the record changed.
            base.DialogResult = DialogResult.OK;
			// Closing after setting DialogResult ends a modal ShowDialog call with OK.
			base.Close();
		}
		
		private void btnSave_Click(object sender, EventArgs e)
		{
            // Check for empty values.
            if (string.IsNullOrEmpty(txtUser_ADUsername.Text) | string.IsNullOrEmpty(txtUser_DisplayName.Text) | string.IsNullOrEmpty(txtUser_Email.Text)) {
                // Uses | instead of ||, so all three checks run. The result is the same because
                // none of them has side effects.
                MessageBox.Show("The user record must contain an email address, display name, and network login.", "IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } else {
                // Check to see if it is a new user (no user ID).
                if (mUserID == null) {
                    // It is a new user.
                    SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
                    // Email, DisplayName and Username are non-empty here because of the check
                    // above. The optional phones become NULL when empty.
                    SqlCommand cmd = new SqlCommand("INSERT INTO Users (Email, WorkPhone, CellPhone, DisplayName, Username, IsAdmin) VALUES (@Email, @WorkPhone, @CellPhone, @DisplayName, @Username, @IsAdmin)", conn);
                    cmd.Parameters.AddWithValue("@Email", txtUser_Email.Text);
                    if (string.IsNullOrEmpty(txtUser_Phone.Text)) {
                        // Empty phone fields are stored as NULL, and the load code shows NULL as
                        // an empty box again.
                        cmd.Parameters.AddWithValue("@WorkPhone", System.DBNull.Value);
                    } else {
                        cmd.Parameters.AddWithValue("@WorkPhone", txtUser_Phone.Text);
                    }
                    if (string.IsNullOrEmpty(txtUser_CellPhone.Text)) {
                        cmd.Parameters.AddWithValue("@CellPhone", System.DBNull.Value);
                    } else {
                        cmd.Parameters.AddWithValue("@CellPhone", txtUser_CellPhone.Text);
                    }
                    cmd.Parameters.AddWithValue("@DisplayName", txtUser_DisplayName.Text);
                    cmd.Parameters.AddWithValue("@Username", txtUser_ADUsername.Text);
                    // The bool is sent as a SQL bit value, which the load code casts straight back
                    // to bool.
                    cmd.Parameters.AddWithValue("@IsAdmin", chkAdmin.Checked);
                    using (conn) {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    // The new UserID is not read back, so a caller that reopens the form must look
                    // it up by other means.
                    this.Close();
                } else {
                    // It is an existing user.
                    SqlConnection conn = new SqlConnection(IgnitionDesk.Variables.IgnitionDeskDB);
                    // The update rewrites every editable column, including ones that were not
                    // changed.
                    SqlCommand cmd = new SqlCommand("UPDATE Users SET Email=@Email, WorkPhone=@WorkPhone, CellPhone=@CellPhone, DisplayName=@DisplayName, Username=@Username, IsAdmin=@IsAdmin WHERE UserID=@UID", conn);
                    // @UID is added first, but SqlClient binds by name, so order does not matter.
                    cmd.Parameters.AddWithValue("@UID", mUserID);
                    cmd.Parameters.AddWithValue("@Email", txtUser_Email.Text);
                    if (string.IsNullOrEmpty(txtUser_Phone.Text)) {
                        cmd.Parameters.AddWithValue("@WorkPhone", System.DBNull.Value);
                    } else {
                        cmd.Parameters.AddWithValue("@WorkPhone", txtUser_Phone.Text);
                    }
                    if (string.IsNullOrEmpty(txtUser_CellPhone.Text)) {
                        cmd.Parameters.AddWithValue("@CellPhone", System.DBNull.Value);
                    } else {
                        cmd.Parameters.AddWithValue("@CellPhone", txtUser_CellPhone.Text);
                    }
                    cmd.Parameters.AddWithValue("@DisplayName", txtUser_DisplayName.Text);
                    cmd.Parameters.AddWithValue("@Username", txtUser_ADUsername.Text);
                    cmd.Parameters.AddWithValue("@IsAdmin", chkAdmin.Checked);
                    using (conn) {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                // Both branches reach these lines after a successful write. If the database call
                // throws, they are skipped and the form stays open.
                base.DialogResult = DialogResult.OK;
			    base.Close();   
            }
		}
	}
}
