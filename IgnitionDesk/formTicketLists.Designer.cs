namespace IgnitionDesk
{
    public partial class formTicketLists
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTicketLists));
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Welcome = new DevComponents.DotNetBar.PanelEx();
            this.Bar1 = new DevComponents.DotNetBar.Bar();
            this.LabelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.Combo_Queries = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnTicket_Summary = new DevComponents.DotNetBar.ButtonItem();
            this.btnTickets_Refresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnTickets_Timer = new DevComponents.DotNetBar.ButtonItem();
            this.btnTickets_Queries = new DevComponents.DotNetBar.ButtonItem();
            this.btnTickets_ExportExcel = new DevComponents.DotNetBar.ButtonItem();
            this.btnTickets_Email = new DevComponents.DotNetBar.ButtonItem();
            this.OutlookGrid1 = new OutlookGrid.OutlookGrid();
            this.Timer_AutoRefresh = new System.Windows.Forms.Timer(this.components);
            this.Panel_Welcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Welcome
            // 
            this.Panel_Welcome.AllowDrop = true;
            this.Panel_Welcome.AutoScroll = true;
            this.Panel_Welcome.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Welcome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_Welcome.Controls.Add(this.Bar1);
            this.Panel_Welcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Welcome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_Welcome.Location = new System.Drawing.Point(0, 0);
            this.Panel_Welcome.Name = "Panel_Welcome";
            this.Panel_Welcome.Size = new System.Drawing.Size(895, 28);
            this.Panel_Welcome.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Welcome.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_Welcome.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Panel_Welcome.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Welcome.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(147)))), ((int)(((byte)(185)))));
            this.Panel_Welcome.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.Panel_Welcome.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBarText;
            this.Panel_Welcome.Style.GradientAngle = 90;
            this.Panel_Welcome.TabIndex = 5;
            this.Panel_Welcome.Tag = "1";
            // 
            // Bar1
            // 
            this.Bar1.BackColor = System.Drawing.Color.Transparent;
            this.Bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem1,
            this.Combo_Queries,
            this.btnTicket_Summary,
            this.btnTickets_Refresh,
            this.btnTickets_Timer,
            this.btnTickets_Queries,
            this.btnTickets_ExportExcel,
            this.btnTickets_Email});
            this.Bar1.Location = new System.Drawing.Point(0, 0);
            this.Bar1.Name = "Bar1";
            this.Bar1.Size = new System.Drawing.Size(895, 26);
            this.Bar1.Stretch = true;
            this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Bar1.TabIndex = 0;
            this.Bar1.TabStop = false;
            this.Bar1.Text = "Bar1";
            // 
            // LabelItem1
            // 
            this.LabelItem1.ForeColor = System.Drawing.Color.Black;
            this.LabelItem1.Name = "LabelItem1";
            this.LabelItem1.PaddingLeft = 5;
            this.LabelItem1.Text = "View:";
            // 
            // Combo_Queries
            // 
            this.Combo_Queries.ComboWidth = 120;
            this.Combo_Queries.DropDownHeight = 106;
            this.Combo_Queries.Name = "Combo_Queries";
            this.Combo_Queries.SelectedIndexChanged += new System.EventHandler(this.Combo_Queries_SelectedIndexChanged);
            // 
            // btnTicket_Summary
            // 
            this.btnTicket_Summary.BeginGroup = true;
            this.btnTicket_Summary.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTicket_Summary.Image = ((System.Drawing.Image)(resources.GetObject("btnTicket_Summary.Image")));
            this.btnTicket_Summary.ImagePaddingHorizontal = 8;
            this.btnTicket_Summary.Name = "btnTicket_Summary";
            this.btnTicket_Summary.Text = "Ticket Summary";
            this.btnTicket_Summary.Tooltip = "View My Queries";
            this.btnTicket_Summary.Click += new System.EventHandler(this.btnTicket_Summary_Click);
            // 
            // btnTickets_Refresh
            // 
            this.btnTickets_Refresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTickets_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("btnTickets_Refresh.Image")));
            this.btnTickets_Refresh.ImagePaddingHorizontal = 8;
            this.btnTickets_Refresh.Name = "btnTickets_Refresh";
            this.btnTickets_Refresh.Text = "Refresh";
            this.btnTickets_Refresh.Tooltip = "Refresh";
            this.btnTickets_Refresh.Click += new System.EventHandler(this.btnTickets_Refresh_Click);
            // 
            // btnTickets_Timer
            // 
            this.btnTickets_Timer.AutoCheckOnClick = true;
            this.btnTickets_Timer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTickets_Timer.Image = ((System.Drawing.Image)(resources.GetObject("btnTickets_Timer.Image")));
            this.btnTickets_Timer.ImagePaddingHorizontal = 8;
            this.btnTickets_Timer.Name = "btnTickets_Timer";
            this.btnTickets_Timer.Text = "Auto Refresh";
            this.btnTickets_Timer.Tooltip = "Automatically refresh queries";
            this.btnTickets_Timer.Click += new System.EventHandler(this.btnTickets_Timer_Click);
            // 
            // btnTickets_Queries
            // 
            this.btnTickets_Queries.BeginGroup = true;
            this.btnTickets_Queries.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTickets_Queries.Image = ((System.Drawing.Image)(resources.GetObject("btnTickets_Queries.Image")));
            this.btnTickets_Queries.ImagePaddingHorizontal = 8;
            this.btnTickets_Queries.Name = "btnTickets_Queries";
            this.btnTickets_Queries.Text = "View All Queries";
            this.btnTickets_Queries.Tooltip = "View All Queries";
            this.btnTickets_Queries.Click += new System.EventHandler(this.btnTickets_Queries_Click);
            // 
            // btnTickets_ExportExcel
            // 
            this.btnTickets_ExportExcel.BeginGroup = true;
            this.btnTickets_ExportExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTickets_ExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnTickets_ExportExcel.Image")));
            this.btnTickets_ExportExcel.ImagePaddingHorizontal = 8;
            this.btnTickets_ExportExcel.Name = "btnTickets_ExportExcel";
            this.btnTickets_ExportExcel.Text = "Export to Microsoft Office Excel";
            this.btnTickets_ExportExcel.Tooltip = "Export to Microsoft Office Excel";
            this.btnTickets_ExportExcel.Click += new System.EventHandler(this.btnTickets_ExportExcel_Click);
            // 
            // btnTickets_Email
            // 
            this.btnTickets_Email.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTickets_Email.Image = ((System.Drawing.Image)(resources.GetObject("btnTickets_Email.Image")));
            this.btnTickets_Email.ImagePaddingHorizontal = 8;
            this.btnTickets_Email.Name = "btnTickets_Email";
            this.btnTickets_Email.Text = "E-Mail Report";
            this.btnTickets_Email.Tooltip = "E-Mail Report";
            this.btnTickets_Email.Click += new System.EventHandler(this.btnTickets_Email_Click);
            // 
            // OutlookGrid1
            // 
            this.OutlookGrid1.AllowUserToAddRows = false;
            this.OutlookGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.OutlookGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.OutlookGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OutlookGrid1.CollapseIcon = ((System.Drawing.Image)(resources.GetObject("OutlookGrid1.CollapseIcon")));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.OutlookGrid1.DefaultCellStyle = dataGridViewCellStyle11;
            this.OutlookGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutlookGrid1.ExpandIcon = ((System.Drawing.Image)(resources.GetObject("OutlookGrid1.ExpandIcon")));
            this.OutlookGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.OutlookGrid1.Location = new System.Drawing.Point(0, 28);
            this.OutlookGrid1.MultiSelect = false;
            this.OutlookGrid1.Name = "OutlookGrid1";
            this.OutlookGrid1.PaintEnhancedSelection = false;
            this.OutlookGrid1.Size = new System.Drawing.Size(895, 691);
            this.OutlookGrid1.TabIndex = 6;
            this.OutlookGrid1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.OutlookGrid1_RowsAdded);
            this.OutlookGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OutlookGrid1_CellClick);
            this.OutlookGrid1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OutlookGrid1_CellMouseDoubleClick);
            // 
            // Timer_AutoRefresh
            // 
            this.Timer_AutoRefresh.Interval = 300000;
            this.Timer_AutoRefresh.Tick += new System.EventHandler(this.Timer_AutoRefresh_Tick);
            // 
            // formTicketLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 719);
            this.Controls.Add(this.OutlookGrid1);
            this.Controls.Add(this.Panel_Welcome);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formTicketLists";
            this.ShowIcon = false;
            this.Text = "Tickets";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formTicketLists_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formTicketLists_FormClosing);
            this.Panel_Welcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        internal DevComponents.DotNetBar.PanelEx Panel_Welcome;
        internal DevComponents.DotNetBar.Bar Bar1;
        internal DevComponents.DotNetBar.LabelItem LabelItem1;
        internal DevComponents.DotNetBar.ComboBoxItem Combo_Queries;
        internal DevComponents.DotNetBar.ButtonItem btnTicket_Summary;
        internal DevComponents.DotNetBar.ButtonItem btnTickets_Refresh;
        internal DevComponents.DotNetBar.ButtonItem btnTickets_Timer;
        internal DevComponents.DotNetBar.ButtonItem btnTickets_Queries;
        internal DevComponents.DotNetBar.ButtonItem btnTickets_ExportExcel;
        internal DevComponents.DotNetBar.ButtonItem btnTickets_Email;
        internal OutlookGrid.OutlookGrid OutlookGrid1;
        private System.Windows.Forms.Timer Timer_AutoRefresh;
    }


}
