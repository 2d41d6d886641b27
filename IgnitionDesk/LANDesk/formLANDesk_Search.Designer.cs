using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace IgnitionDesk.LANDesk
{
	public class formLANDesk_Search : Office2007Form
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		internal DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
		internal DevComponents.DotNetBar.Controls.ListViewEx LV_LANDesk;
        private System.Windows.Forms.ColumnHeader Column_ComputerName;
        private System.Windows.Forms.ColumnHeader Column_IP;
        private System.Windows.Forms.ColumnHeader Column_UpSince;
        private System.Windows.Forms.ColumnHeader Column_User_FullName;
        private System.Windows.Forms.ColumnHeader Column_User_Login;
		internal DevComponents.DotNetBar.PanelEx PanelEx1;
		internal System.Windows.Forms.Panel Panel_InfoPane;
		internal System.Windows.Forms.PictureBox PictureBox1;
        internal DevComponents.DotNetBar.LabelX Label_Device_Name;
        internal DevComponents.DotNetBar.LabelX Label_Device_ServiceTag;
        internal DevComponents.DotNetBar.LabelX Label_Device_Model;
		internal DevComponents.DotNetBar.PanelEx PanelEx2;
		internal DevComponents.DotNetBar.ButtonX ButtonX2;
		internal DevComponents.DotNetBar.ButtonX btnRemoteControl;
		internal System.Windows.Forms.ImageList ImageList_Devices;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
		internal DevComponents.Editors.ComboItem FilterItem_DeviceName;
        internal DevComponents.Editors.ComboItem FilterItem_IP;
        internal DevComponents.Editors.ComboItem FilterItem_Login;
		internal DevComponents.Editors.ComboItem FilterItem_ServiceTag;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLANDesk_Search));
			this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.FilterItem_DeviceName = new DevComponents.Editors.ComboItem();
			this.FilterItem_IP = new DevComponents.Editors.ComboItem();
			this.FilterItem_Login = new DevComponents.Editors.ComboItem();
			this.FilterItem_ServiceTag = new DevComponents.Editors.ComboItem();
            this.LV_LANDesk = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.Column_ComputerName = new System.Windows.Forms.ColumnHeader();
            this.Column_IP = new System.Windows.Forms.ColumnHeader();
            this.Column_UpSince = new System.Windows.Forms.ColumnHeader();
            this.Column_User_FullName = new System.Windows.Forms.ColumnHeader();
            this.Column_User_Login = new System.Windows.Forms.ColumnHeader();
			this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.Panel_InfoPane = new System.Windows.Forms.Panel();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label_Device_Name = new DevComponents.DotNetBar.LabelX();
            this.Label_Device_ServiceTag = new DevComponents.DotNetBar.LabelX();
            this.Label_Device_Model = new DevComponents.DotNetBar.LabelX();
			this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.btnRemoteControl = new DevComponents.DotNetBar.ButtonX();
			this.ImageList_Devices = new System.Windows.Forms.ImageList(this.components);
			this.PanelEx1.SuspendLayout();
			this.Panel_InfoPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.PanelEx2.SuspendLayout();
			this.SuspendLayout();
			this.txtQuery.Border.Class = "TextBoxBorder";
			this.txtQuery.ButtonCustom.Text = "Go";
			this.txtQuery.ButtonCustom.Visible = true;
			this.txtQuery.ButtonCustom2.Text = "Reset";
			this.txtQuery.ButtonCustom2.Visible = true;
			this.txtQuery.Location = new System.Drawing.Point(171, 1);
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(214, 20);
			this.txtQuery.TabIndex = 5;
			this.txtQuery.WatermarkFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.txtQuery.WatermarkText = "Search LANDesk";
			this.txtQuery.ButtonCustom2Click += new System.EventHandler(this.txtQuery_ButtonCustom2Click);
			this.txtQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuery_KeyPress);
			this.txtQuery.ButtonCustomClick += new System.EventHandler(this.txtQuery_ButtonCustomClick);
			this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
			this.comboBoxEx1.DisplayMember = "Text";
			this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 14;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.FilterItem_DeviceName,
            this.FilterItem_IP,
            this.FilterItem_Login,
            this.FilterItem_ServiceTag});
			this.comboBoxEx1.Location = new System.Drawing.Point(1, 1);
			this.comboBoxEx1.Name = "comboBoxEx1";
			this.comboBoxEx1.Size = new System.Drawing.Size(168, 20);
			this.comboBoxEx1.TabIndex = 6;
			this.FilterItem_DeviceName.Text = "Device Name";
			this.FilterItem_IP.Text = "IP Address";
			this.FilterItem_Login.Text = "Login";
			this.FilterItem_ServiceTag.Text = "Service Tag";
            this.LV_LANDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_LANDesk.Border.Class = "ListViewBorder";
            this.LV_LANDesk.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Column_ComputerName,
            this.Column_IP,
            this.Column_UpSince,
            this.Column_User_FullName,
            this.Column_User_Login});
            this.LV_LANDesk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV_LANDesk.FullRowSelect = true;
            this.LV_LANDesk.Location = new System.Drawing.Point(1, 24);
            this.LV_LANDesk.MultiSelect = false;
            this.LV_LANDesk.Name = "LV_LANDesk";
            this.LV_LANDesk.Size = new System.Drawing.Size(1121, 614);
            this.LV_LANDesk.TabIndex = 7;
            this.LV_LANDesk.UseCompatibleStateImageBehavior = false;
            this.LV_LANDesk.View = System.Windows.Forms.View.Details;
            this.LV_LANDesk.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LV_LANDesk_MouseDoubleClick);
            this.LV_LANDesk.SelectedIndexChanged += new System.EventHandler(this.LV_LANDesk_SelectedIndexChanged);
            this.Column_ComputerName.Text = "Computer Name";
            this.Column_ComputerName.Width = 152;
            this.Column_IP.Text = "IP Address";
            this.Column_IP.Width = 111;
            this.Column_UpSince.Text = "Up Since";
            this.Column_UpSince.Width = 146;
            this.Column_User_FullName.Text = "Full Name";
            this.Column_User_FullName.Width = 110;
            this.Column_User_Login.Text = "Username";
            this.Column_User_Login.Width = 181;
            this.PanelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.Panel_InfoPane);
            this.PanelEx1.Location = new System.Drawing.Point(1, 641);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Padding = new System.Windows.Forms.Padding(4);
            this.PanelEx1.Size = new System.Drawing.Size(1121, 79);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.TabIndex = 8;
            this.Panel_InfoPane.Controls.Add(this.PictureBox1);
            this.Panel_InfoPane.Controls.Add(this.Label_Device_Name);
            this.Panel_InfoPane.Controls.Add(this.Label_Device_ServiceTag);
            this.Panel_InfoPane.Controls.Add(this.Label_Device_Model);
            this.Panel_InfoPane.Controls.Add(this.PanelEx2);
            this.Panel_InfoPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_InfoPane.Location = new System.Drawing.Point(4, 4);
            this.Panel_InfoPane.Name = "Panel_InfoPane";
            this.Panel_InfoPane.Size = new System.Drawing.Size(1113, 71);
            this.Panel_InfoPane.TabIndex = 8;
            this.Panel_InfoPane.Visible = false;
            this.PictureBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(3, 10);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(48, 48);
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            this.Label_Device_Name.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Device_Name.ForeColor = System.Drawing.Color.Black;
            this.Label_Device_Name.Location = new System.Drawing.Point(57, 3);
            this.Label_Device_Name.Name = "Label_Device_Name";
            this.Label_Device_Name.Size = new System.Drawing.Size(200, 27);
            this.Label_Device_Name.TabIndex = 1;
            this.Label_Device_Name.Text = "Device Name";
            this.Label_Device_ServiceTag.AutoSize = true;
            this.Label_Device_ServiceTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Device_ServiceTag.ForeColor = System.Drawing.Color.DimGray;
            this.Label_Device_ServiceTag.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Label_Device_ServiceTag.Location = new System.Drawing.Point(57, 46);
            this.Label_Device_ServiceTag.Name = "Label_Device_ServiceTag";
            this.Label_Device_ServiceTag.Size = new System.Drawing.Size(98, 16);
            this.Label_Device_ServiceTag.TabIndex = 3;
            this.Label_Device_ServiceTag.Text = "Service Tag: <font color=\"#000000\">{0}</font>";
            this.Label_Device_Model.AutoSize = true;
            this.Label_Device_Model.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Device_Model.ForeColor = System.Drawing.Color.DimGray;
            this.Label_Device_Model.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Label_Device_Model.Location = new System.Drawing.Point(57, 27);
            this.Label_Device_Model.Name = "Label_Device_Model";
            this.Label_Device_Model.Size = new System.Drawing.Size(35, 16);
            this.Label_Device_Model.TabIndex = 4;
            this.Label_Device_Model.Text = "Model";
            this.PanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx2.Controls.Add(this.ButtonX2);
            this.PanelEx2.Controls.Add(this.btnRemoteControl);
            this.PanelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelEx2.Location = new System.Drawing.Point(963, 0);
            this.PanelEx2.Name = "PanelEx2";
            this.PanelEx2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.PanelEx2.Size = new System.Drawing.Size(150, 71);
            this.PanelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx2.Style.BackColor1.Alpha = 0;
            this.PanelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.PanelEx2.Style.BackColor2.Alpha = 0;
            this.PanelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.PanelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.PanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx2.Style.GradientAngle = 90;
            this.PanelEx2.TabIndex = 7;
            this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonX2.FocusCuesEnabled = false;
            this.ButtonX2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX2.Location = new System.Drawing.Point(3, 23);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new System.Drawing.Size(147, 23);
            this.ButtonX2.TabIndex = 1;
            this.ButtonX2.Text = "Ping Device";
            this.ButtonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            this.btnRemoteControl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoteControl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemoteControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRemoteControl.FocusCuesEnabled = false;
            this.btnRemoteControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoteControl.Location = new System.Drawing.Point(3, 0);
            this.btnRemoteControl.Name = "btnRemoteControl";
            this.btnRemoteControl.Size = new System.Drawing.Size(147, 23);
            this.btnRemoteControl.TabIndex = 0;
            this.btnRemoteControl.Text = "Remote Control";
            this.btnRemoteControl.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnRemoteControl.Click += new System.EventHandler(this.btnRemoteControl_Click);
            this.ImageList_Devices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Devices.ImageStream")));
            this.ImageList_Devices.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList_Devices.Images.SetKeyName(0, "Computer.png");
            this.ImageList_Devices.Images.SetKeyName(1, "Laptop.png");
            this.ImageList_Devices.Images.SetKeyName(2, "Server.png");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1123, 722);
            this.Controls.Add(this.PanelEx1);
            this.Controls.Add(this.LV_LANDesk);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.txtQuery);
            this.Name = "formLANDesk_Search";
            this.Text = "LANDesk Search";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formLANDesk_Search_Load);
            this.PanelEx1.ResumeLayout(false);
            this.Panel_InfoPane.ResumeLayout(false);
            this.Panel_InfoPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
		
		public string QueryText
		{
			get
			{
				return txtQuery.Text;
			}
			set
			{
				txtQuery.Text = value;
				if (value == "")
				{
					this.Text = "LANDesk Search";
				}
				else
				{
					this.Text = value + " - LANDesk Search";
				}
			}
		}
		public formLANDesk_Search()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		private void formLANDesk_Search_Load(object sender, System.EventArgs e)
		{
			comboBoxEx1.SelectedItem = FilterItem_Login;
		}

		// Retrieve SQL information

        public void Query()
		{
			Panel_InfoPane.Visible = false;
			LV_LANDesk.Items.Clear();
			
            if (comboBoxEx1.SelectedItem == FilterItem_Login)
			{
					// Connection to LANDesk database
					System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection
					((string)IgnitionDesk.Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'"));
					System.Data.DataSet DataSet1 = new System.Data.DataSet();
					System.Data.SqlClient.SqlDataAdapter DataAdapter1 = null;
					
					DataAdapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM dbo.Computer WHERE LoginName=@LOGIN", myConnection);
					DataAdapter1.SelectCommand.Parameters.AddWithValue("@LOGIN", QueryText.ToUpper());
					DataAdapter1.Fill(DataSet1);
					
					foreach (System.Data.DataTable DataTable1 in DataSet1.Tables)
					{
						foreach (System.Data.DataRow ResultRow in DataTable1.Rows)
						{
							System.Windows.Forms.ListViewItem itemLANDesk = LV_LANDesk.Items.Add((string)ResultRow["DeviceName"]);
							itemLANDesk.Tag = ResultRow["Computer_Idn"].ToString();
							itemLANDesk.SubItems.Add((string)LANDeskData.GetField("TCP", "Address", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'"));
							itemLANDesk.SubItems.Add(LANDeskData.GetField("Operating_System", "LastStartUpTime", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'").ToString());
							itemLANDesk.SubItems.Add(ResultRow["FullName"].ToString());
							itemLANDesk.SubItems.Add(ResultRow["LoginName"].ToString());
						}
					}
					myConnection.Close();
				}
            else if (comboBoxEx1.SelectedItem == FilterItem_DeviceName)
            {
					// Connection to LANDesk database
					System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection
					((string)IgnitionDesk.Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'"));
					System.Data.DataSet DataSet1 = new System.Data.DataSet();
					System.Data.SqlClient.SqlDataAdapter DataAdapter1 = null;
					
					DataAdapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM dbo.Computer WHERE DeviceName=@DEVICE", myConnection);
					DataAdapter1.SelectCommand.Parameters.AddWithValue("@DEVICE", QueryText.ToUpper());
					DataAdapter1.Fill(DataSet1);
					
					foreach (System.Data.DataTable DataTable1 in DataSet1.Tables)
					{
						foreach (System.Data.DataRow ResultRow in DataTable1.Rows)
						{
							System.Windows.Forms.ListViewItem itemLANDesk = LV_LANDesk.Items.Add((string)ResultRow["DeviceName"]);
							itemLANDesk.Tag = ResultRow["Computer_Idn"].ToString();
							itemLANDesk.SubItems.Add((string)LANDeskData.GetField("TCP", "Address", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'"));
							itemLANDesk.SubItems.Add(LANDeskData.GetField("Operating_System", "LastStartUpTime", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'").ToString());
							itemLANDesk.SubItems.Add(ResultRow["FullName"].ToString());
							itemLANDesk.SubItems.Add(ResultRow["LoginName"].ToString());
						}
					}
					myConnection.Close();
				}
            else if (comboBoxEx1.SelectedItem == FilterItem_ServiceTag)
			{
                    // Connection to LANDesk database
                    System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection
					((string)IgnitionDesk.Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'"));
					System.Data.DataSet DataSet1 = new System.Data.DataSet();
					System.Data.SqlClient.SqlDataAdapter DataAdapter1 = null;
					
					DataAdapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM dbo.Computer WHERE Computer_Idn IN (SELECT Computer_Idn FROM dbo.BIOS WHERE ServiceTag=@TAG)", myConnection);
					DataAdapter1.SelectCommand.Parameters.AddWithValue("@TAG", QueryText.ToUpper());
					DataAdapter1.Fill(DataSet1);
					
					foreach (System.Data.DataTable DataTable1 in DataSet1.Tables)
					{
						foreach (System.Data.DataRow ResultRow in DataTable1.Rows)
						{
							System.Windows.Forms.ListViewItem itemLANDesk = LV_LANDesk.Items.Add((string)ResultRow["DeviceName"]);
							itemLANDesk.Tag = ResultRow["Computer_Idn"].ToString();
							itemLANDesk.SubItems.Add((string)LANDeskData.GetField("TCP", "Address", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'"));
							itemLANDesk.SubItems.Add(LANDeskData.GetField("Operating_System", "LastStartUpTime", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'").ToString());
							itemLANDesk.SubItems.Add(ResultRow["FullName"].ToString());
							itemLANDesk.SubItems.Add(ResultRow["LoginName"].ToString());
						}
					}
					myConnection.Close();
				}
            else if (comboBoxEx1.SelectedItem == FilterItem_IP)
			{
                    // Connection to LANDesk database
                    System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection
					((string)IgnitionDesk.Data.DataQuery.GetField("Configurations", "ConfigValue", "ConfigName='LANDesk_Connection'"));
					System.Data.DataSet DataSet1 = new System.Data.DataSet();
					System.Data.SqlClient.SqlDataAdapter DataAdapter1 = null;
					
					DataAdapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM dbo.Computer WHERE Computer_Idn IN (SELECT Computer_Idn FROM dbo.TCP WHERE Address=@IP)", myConnection);
					DataAdapter1.SelectCommand.Parameters.AddWithValue("@IP", QueryText.ToUpper());
					DataAdapter1.Fill(DataSet1);
					
					foreach (System.Data.DataTable DataTable1 in DataSet1.Tables)
					{
						foreach (System.Data.DataRow ResultRow in DataTable1.Rows)
						{
							System.Windows.Forms.ListViewItem itemLANDesk = LV_LANDesk.Items.Add((string)ResultRow["DeviceName"]);
							itemLANDesk.Tag = ResultRow["Computer_Idn"].ToString();
							itemLANDesk.SubItems.Add((string)LANDeskData.GetField("TCP", "Address", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'"));
							itemLANDesk.SubItems.Add(LANDeskData.GetField("Operating_System", "LastStartUpTime", "Computer_Idn='" + ResultRow["Computer_Idn"] + "'").ToString());
							itemLANDesk.SubItems.Add(ResultRow["FullName"].ToString());
							itemLANDesk.SubItems.Add(ResultRow["LoginName"].ToString());
						}
					}
					myConnection.Close();
				}
		}
		
		private void LV_LANDesk_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (LV_LANDesk.SelectedItems.Count == 1)
			{
				try
				{
					string deviceName = LV_LANDesk.FocusedItem.SubItems[0].Text;
					System.Diagnostics.Process.Start("C:\\Program Files\\LANDesk\\ServerManager\\RCViewer\\isscntr.exe", "-a" + deviceName + " -c\"Remote Control\"");
				}
				catch
				{
					MessageBox.Show("LANDesk Remote Control Viewer must be installed to use this feature.", "Not Installed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		
		private void LV_LANDesk_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (LV_LANDesk.SelectedItems.Count == 0)
			{
				Panel_InfoPane.Visible = false;
				return;
			}
			Panel_InfoPane.Visible = true;
			DisplayComputer(Convert.ToInt32(LV_LANDesk.FocusedItem.Tag));
		}
		
		private void DisplayComputer(int ComputerID)
		{
            Label_Device_Name.Text = (string)LANDeskData.GetField("Computer", "DeviceName", "Computer_Idn='" + ComputerID + "'");
            Label_Device_ServiceTag.Text = "Service Tag: <font color=\"#000000\">" + LANDeskData.GetField("BIOS", "ServiceTag", "Computer_Idn='" + ComputerID + "'") + "</font>";
            string DeviceModel = (string)LANDeskData.GetField("CompSystem", "Model", "Computer_Idn='" + ComputerID + "'");
            string DeviceType = (string)LANDeskData.GetField("CompSystem", "ChassisType", "Computer_Idn='" + ComputerID + "'");
            Label_Device_Model.Text = DeviceModel;

			// Here we format the picture
			//==== Laptop
			if (DeviceType.StartsWith("Portable"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Laptop.png"];
            }
            else if (DeviceType.StartsWith("Notebook"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Laptop.png"];
            }
            else if (DeviceType.StartsWith("Sub Notebook"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Laptop.png"];

            }
            //==== Computer
            else if (DeviceType.StartsWith("Space-saving"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Computer.png"];
            }
            else if (DeviceType.StartsWith("Desktop"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Computer.png"];
            }
            else if (DeviceType.StartsWith("Mini Tower"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Computer.png"];
            }
            else if (DeviceType.StartsWith("Low Profile Desktop"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Computer.png"];
            }
            //==== Server
            else if (DeviceType.StartsWith("Rack Mount Chassis"))
			{
                PictureBox1.Image = ImageList_Devices.Images["Server.png"];
            }
            else
            {
				// Default to a computer tower
                PictureBox1.Image = ImageList_Devices.Images["Computer.png"];
            }
        }

		private void txtQuery_ButtonCustom2Click(object sender, EventArgs e)
		{
			txtQuery.Text = "";
			LV_LANDesk.Items.Clear();
			Panel_InfoPane.Visible = false;
        }

		private void txtQuery_ButtonCustomClick(object sender, EventArgs e)
		{
			Query();
		}
		
		private void btnRemoteControl_Click(object sender, System.EventArgs e)
		{
			try
			{
				string deviceName = LV_LANDesk.FocusedItem.SubItems[0].Text;
				System.Diagnostics.Process.Start("C:\\Program Files\\LANDesk\\ServerManager\\RCViewer\\isscntr.exe", "-a" + deviceName + " -c\"Remote Control\"");
			}
			catch
			{
				MessageBox.Show("LANDesk Remote Control Viewer must be installed to use this feature.", "Not Installed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void ButtonX2_Click(object sender, EventArgs e)
		{	
			// Ping this selected device
			try
			{
				if (Utils.CanPing(LV_LANDesk.FocusedItem.Text))
				{
					MessageBox.Show("Successfully pinged '" + LV_LANDesk.FocusedItem.Text + "'.", "Ping - IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Unable to ping '" + LV_LANDesk.FocusedItem.Text + "'.", "Ping - IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Error);	
				}
			}
			catch
			{
                MessageBox.Show("Unable to ping '" + LV_LANDesk.FocusedItem.Text + "'.", "Ping - IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            if (txtQuery.Text == "")
            {
                txtQuery.ButtonCustom.Enabled = false;
            }
            else
            {
                txtQuery.ButtonCustom.Enabled = true;
            }
            QueryText = txtQuery.Text;
        }

        private void txtQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Enter)
            {
                Query();
            } 
        }
	}
}
