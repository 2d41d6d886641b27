using System.Windows.Forms;
using DevComponents.DotNetBar;




namespace IgnitionDesk
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class formWelcome : DevComponents.DotNetBar.Office2007Form
	{
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal DevComponents.DotNetBar.PanelEx Panel_Welcome;

        internal ItemPanel ItemPanel1;
        internal LabelItem labelItem1;
        internal ItemContainer columnContainer;
        internal ButtonItem ButtonItem2;
        internal ButtonItem ButtonItem3;
        internal ButtonItem ButtonItem4;
        internal ButtonItem ButtonItem34;
        internal ButtonItem ButtonItem5;
        internal ButtonItem ButtonItem6;
        internal ButtonItem ButtonItem7;
        internal ButtonItem ButtonItem10;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBox_ShowWelcome;
        internal System.Windows.Forms.Panel Panel1;
        internal PanelEx PanelEx1;
        internal PictureBox PictureBox1;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        internal DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
        internal ButtonItem blankTicket;
        internal LabelItem labelItem2;
        internal ItemContainer itemContainer1;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWelcome));
            this.Panel_Welcome = new DevComponents.DotNetBar.PanelEx();
            this.ItemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.blankTicket = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.columnContainer = new DevComponents.DotNetBar.ItemContainer();
            this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.CheckBox_ShowWelcome = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.Panel_Welcome.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Welcome
            // 
            this.Panel_Welcome.AllowDrop = true;
            this.Panel_Welcome.AutoScroll = true;
            this.Panel_Welcome.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Welcome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_Welcome.Controls.Add(this.ItemPanel1);
            this.Panel_Welcome.Controls.Add(this.CheckBox_ShowWelcome);
            this.Panel_Welcome.Controls.Add(this.Panel1);
            this.Panel_Welcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Welcome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_Welcome.Location = new System.Drawing.Point(0, 0);
            this.Panel_Welcome.Name = "Panel_Welcome";
            this.Panel_Welcome.Padding = new System.Windows.Forms.Padding(3);
            this.Panel_Welcome.Size = new System.Drawing.Size(933, 685);
            // 
            // 
            // 
            this.Panel_Welcome.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Welcome.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_Welcome.Style.BackColor2.Color = System.Drawing.Color.White;
            this.Panel_Welcome.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.Panel_Welcome.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_Welcome.Style.GradientAngle = 90;
            this.Panel_Welcome.TabIndex = 4;
            this.Panel_Welcome.Tag = "1";
            // 
            // ItemPanel1
            // 
            this.ItemPanel1.AutoScroll = true;
            this.ItemPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ItemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.ItemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.ItemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.ItemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.ItemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.ItemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.ItemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.ItemPanel1.BackgroundStyle.PaddingRight = 1;
            this.ItemPanel1.BackgroundStyle.PaddingTop = 1;
            this.ItemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.itemContainer1,
            this.labelItem1,
            this.columnContainer});
            this.ItemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ItemPanel1.Location = new System.Drawing.Point(3, 120);
            this.ItemPanel1.Name = "ItemPanel1";
            this.ItemPanel1.Size = new System.Drawing.Size(927, 539);
            this.ItemPanel1.TabIndex = 7;
            this.ItemPanel1.TabStop = false;
            this.ItemPanel1.Text = "ItemPanel1";
            // 
            // labelItem2
            // 
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 1;
            this.labelItem2.PaddingRight = 1;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem2.Text = "<b>New Blank Ticket</b>";
            // 
            // itemContainer1
            // 
            this.itemContainer1.MultiLine = true;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.blankTicket});
            // 
            // blankTicket
            // 
            this.blankTicket.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.blankTicket.Image = ((System.Drawing.Image)(resources.GetObject("blankTicket.Image")));
            this.blankTicket.ImagePaddingHorizontal = 8;
            this.blankTicket.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.blankTicket.Name = "blankTicket";
            this.blankTicket.Text = "Blank Ticket";
            this.blankTicket.Click += new System.EventHandler(this.blankTicket_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 1;
            this.labelItem1.PaddingRight = 1;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "<b>Templates</b>";
            // 
            // columnContainer
            // 
            this.columnContainer.MultiLine = true;
            this.columnContainer.Name = "columnContainer";
            this.columnContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem2,
            this.ButtonItem6,
            this.ButtonItem7,
            this.ButtonItem3,
            this.ButtonItem4,
            this.ButtonItem34,
            this.ButtonItem5,
            this.ButtonItem10});
            // 
            // ButtonItem2
            // 
            this.ButtonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem2.Image")));
            this.ButtonItem2.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem2.ImagePaddingHorizontal = 8;
            this.ButtonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem2.Name = "ButtonItem2";
            this.ButtonItem2.Text = "New Account";
            // 
            // ButtonItem6
            // 
            this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem6.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem6.Image")));
            this.ButtonItem6.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem6.ImagePaddingHorizontal = 8;
            this.ButtonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem6.Name = "ButtonItem6";
            this.ButtonItem6.Text = "Reset Password";
            // 
            // ButtonItem7
            // 
            this.ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem7.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem7.Image")));
            this.ButtonItem7.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem7.ImagePaddingHorizontal = 8;
            this.ButtonItem7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem7.Name = "ButtonItem7";
            this.ButtonItem7.Text = "Network Connectivity";
            // 
            // ButtonItem3
            // 
            this.ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem3.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem3.Image")));
            this.ButtonItem3.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem3.ImagePaddingHorizontal = 8;
            this.ButtonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem3.Name = "ButtonItem3";
            this.ButtonItem3.Text = "Install Software";
            // 
            // ButtonItem4
            // 
            this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem4.Image")));
            this.ButtonItem4.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem4.ImagePaddingHorizontal = 8;
            this.ButtonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem4.Name = "ButtonItem4";
            this.ButtonItem4.Text = "Setup Presentation";
            // 
            // ButtonItem34
            // 
            this.ButtonItem34.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem34.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem34.Image")));
            this.ButtonItem34.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem34.ImagePaddingHorizontal = 8;
            this.ButtonItem34.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem34.Name = "ButtonItem34";
            this.ButtonItem34.Text = "Migration";
            // 
            // ButtonItem5
            // 
            this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem5.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem5.Image")));
            this.ButtonItem5.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem5.ImagePaddingHorizontal = 8;
            this.ButtonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem5.Name = "ButtonItem5";
            this.ButtonItem5.Text = "Virus Removal";
            // 
            // ButtonItem10
            // 
            this.ButtonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem10.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem10.Image")));
            this.ButtonItem10.ImageFixedSize = new System.Drawing.Size(128, 128);
            this.ButtonItem10.ImagePaddingHorizontal = 8;
            this.ButtonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonItem10.Name = "ButtonItem10";
            this.ButtonItem10.Text = "Hardware Issue";
            // 
            // CheckBox_ShowWelcome
            // 
            this.CheckBox_ShowWelcome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CheckBox_ShowWelcome.FocusCuesEnabled = false;
            this.CheckBox_ShowWelcome.Location = new System.Drawing.Point(3, 659);
            this.CheckBox_ShowWelcome.Name = "CheckBox_ShowWelcome";
            this.CheckBox_ShowWelcome.Size = new System.Drawing.Size(927, 23);
            this.CheckBox_ShowWelcome.TabIndex = 0;
            this.CheckBox_ShowWelcome.Text = "Show this window when IgnitionDesk starts up.";
            this.CheckBox_ShowWelcome.CheckedChanged += new System.EventHandler(this.CheckBox_ShowWelcome_CheckedChanged);
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.PanelEx1);
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Controls.Add(this.ReflectionImage1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(3, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(927, 117);
            this.Panel1.TabIndex = 5;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Location = new System.Drawing.Point(364, 19);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(408, 61);
            // 
            // 
            // 
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))));
            this.PanelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.Style.MarginLeft = 5;
            this.PanelEx1.Style.MarginTop = 5;
            this.PanelEx1.TabIndex = 4;
            this.PanelEx1.Text = "<font color=\"#4E5D30\" size=\"12\">Templates</font><br/>\r\nUse the templates below to " +
                "easily create a ticket for a common task.";
            this.PanelEx1.Visible = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(82, 10);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(276, 80);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 3;
            this.PictureBox1.TabStop = false;
            // 
            // ReflectionImage1
            // 
            // 
            // 
            // 
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage1.Image")));
            this.ReflectionImage1.Location = new System.Drawing.Point(6, 3);
            this.ReflectionImage1.Name = "ReflectionImage1";
            this.ReflectionImage1.Size = new System.Drawing.Size(90, 116);
            this.ReflectionImage1.TabIndex = 2;
            // 
            // SuperTooltip1
            // 
            this.SuperTooltip1.CheckTooltipPosition = false;
            this.SuperTooltip1.DefaultFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.SuperTooltip1.PositionBelowControl = false;
            // 
            // formWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 685);
            this.Controls.Add(this.Panel_Welcome);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formWelcome";
            this.Text = "Welcome";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formWelcome_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formWelcome_FormClosing);
            this.Panel_Welcome.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
