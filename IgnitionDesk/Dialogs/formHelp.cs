/*
 * Shows help pages in an embedded web browser under a toolbar with back, forward, stop, refresh,
 * home and a pin button that toggles whether the window stays on top. The browser starts at the
 * help home page set in InitializeComponent. After each page load the back and forward buttons are
 * enabled to match the browser's history, and load progress is mirrored in a status-bar progress
 * bar.
 */
#region Using Directives
using System;

#endregion

namespace IgnitionDesk.Dialogs
{
	/// <summary>
	/// Summary description for formHelp.
	/// </summary>
	public class formHelp : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Tracks the pin state alongside TopMost; it starts false to match the initial "Not On
		/// Top" image.
		/// </summary>
		private bool m_OnTop = false;
		private DevComponents.DotNetBar.Bar bar1;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private DevComponents.DotNetBar.ButtonItem toolbar_Back;
		private DevComponents.DotNetBar.ButtonItem toolbar_Forward;
		private DevComponents.DotNetBar.ButtonItem toolbar_Stop;
		private DevComponents.DotNetBar.ButtonItem toolbar_Refresh;
		private DevComponents.DotNetBar.ButtonItem toolbar_Home;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		internal DevComponents.DotNetBar.Bar barStatus;
		private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
		private System.ComponentModel.IContainer components;

		public formHelp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void formHelp_Load(object sender, System.EventArgs e)
		{

		}

        #region Events
		private void toolbar_Home_Click(object sender, System.EventArgs e)
		{
			// Navigates to the same page the browser's Url is set to at start.
			webBrowser1.Navigate("http://help.vendor.example/Default.aspx?AppID=2");
		}

		private void toolbar_Back_Click(object sender, System.EventArgs e)
		{
			webBrowser1.GoBack();
		}

		private void toolbar_Forward_Click(object sender, System.EventArgs e)
		{
			webBrowser1.GoForward();
		}

		private void toolbar_Stop_Click(object sender, System.EventArgs e)
		{
			webBrowser1.Stop();
		}

		private void toolbar_Refresh_Click(object sender, System.EventArgs e)
		{
			webBrowser1.Refresh();
		}

		/// <summary>
		/// Each click flips TopMost and the pin image together, so the flag, window and icon stay
		/// in step.
		/// </summary>
		private void buttonItem1_Click(object sender, System.EventArgs e)
		{
			if (this.m_OnTop != true)
			{
				//Window On Top...
				this.TopMost = true;
				this.m_OnTop = true;
				this.buttonItem1.Image = IgnitionDesk.Properties.Resources.Pinned_16;
			}
			else
			{
				//Window Not On Top...
				this.TopMost = false;
				this.m_OnTop = false;
				this.buttonItem1.Image = IgnitionDesk.Properties.Resources.Pin_NotTop;
			}
		}

		/// <summary>
		/// Back and forward states are refreshed only here, after each completed document, so they
		/// can lag during navigation.
		/// </summary>
		private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			//Setup back and forward buttons
			if (this.webBrowser1.CanGoBack == false)
			{
				toolbar_Back.Enabled = false;
			}
			else
			{
				toolbar_Back.Enabled = true;
			}
			if (this.webBrowser1.CanGoForward == false)
			{
				toolbar_Forward.Enabled = false;
			}
			else
			{
				toolbar_Forward.Enabled = true;
			}
		}

		private void webBrowser1_ProgressChanged(object sender, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
		{
			//Set the progress...
			this.progressBarItem1.Maximum = Convert.ToInt32(e.MaximumProgress);
			this.progressBarItem1.Value = Convert.ToInt32(e.CurrentProgress);
		}
        #endregion

        #region Generated Code
		/// <summary>
		/// Frees components registered in the designer container, then lets the base form dispose
		/// its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formHelp));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.toolbar_Back = new DevComponents.DotNetBar.ButtonItem();
            this.toolbar_Forward = new DevComponents.DotNetBar.ButtonItem();
            this.toolbar_Stop = new DevComponents.DotNetBar.ButtonItem();
            this.toolbar_Refresh = new DevComponents.DotNetBar.ButtonItem();
            this.toolbar_Home = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.toolbar_Back,
            this.toolbar_Forward,
            this.toolbar_Stop,
            this.toolbar_Refresh,
            this.toolbar_Home,
            this.buttonItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(415, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // toolbar_Back
            // 
            this.toolbar_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.toolbar_Back.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Back.Image")));
            this.toolbar_Back.ImagePaddingHorizontal = 8;
            this.toolbar_Back.Name = "toolbar_Back";
            this.toolbar_Back.Text = "Back";
            this.toolbar_Back.Click += new System.EventHandler(this.toolbar_Back_Click);
            // 
            // toolbar_Forward
            // 
            this.toolbar_Forward.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.toolbar_Forward.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Forward.Image")));
            this.toolbar_Forward.ImagePaddingHorizontal = 8;
            this.toolbar_Forward.Name = "toolbar_Forward";
            this.toolbar_Forward.Text = "Forward";
            this.toolbar_Forward.Click += new System.EventHandler(this.toolbar_Forward_Click);
            // 
            // toolbar_Stop
            // 
            this.toolbar_Stop.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.toolbar_Stop.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Stop.Image")));
            this.toolbar_Stop.ImagePaddingHorizontal = 8;
            this.toolbar_Stop.Name = "toolbar_Stop";
            this.toolbar_Stop.Text = "Stop";
            this.toolbar_Stop.Click += new System.EventHandler(this.toolbar_Stop_Click);
            // 
            // toolbar_Refresh
            // 
            this.toolbar_Refresh.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.toolbar_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Refresh.Image")));
            this.toolbar_Refresh.ImagePaddingHorizontal = 8;
            this.toolbar_Refresh.Name = "toolbar_Refresh";
            this.toolbar_Refresh.Text = "Refresh";
            this.toolbar_Refresh.Click += new System.EventHandler(this.toolbar_Refresh_Click);
            // 
            // toolbar_Home
            // 
            this.toolbar_Home.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.toolbar_Home.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Home.Image")));
            this.toolbar_Home.ImagePaddingHorizontal = 8;
            this.toolbar_Home.Name = "toolbar_Home";
            this.toolbar_Home.Text = "Home";
            this.toolbar_Home.Click += new System.EventHandler(this.toolbar_Home_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonItem1.Image = global::IgnitionDesk.Properties.Resources.Pin_NotTop;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Not On Top";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(415, 523);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Url = new System.Uri("http://help.vendor.example/Default.aspx?AppID=2", System.UriKind.Absolute);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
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
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.progressBarItem1});
            this.barStatus.ItemSpacing = 2;
            this.barStatus.Location = new System.Drawing.Point(0, 548);
            this.barStatus.Name = "barStatus";
            this.barStatus.PaddingBottom = 0;
            this.barStatus.PaddingTop = 2;
            this.barStatus.Size = new System.Drawing.Size(415, 19);
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.barStatus.TabIndex = 13;
            this.barStatus.TabStop = false;
            // 
            // progressBarItem1
            // 
            this.progressBarItem1.ChunkGradientAngle = 0F;
            this.progressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.NoSubMenus;
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.RecentlyUsed = false;
            // 
            // formHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 567);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.bar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IgnitionDesk Help";
            this.Load += new System.EventHandler(this.formHelp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
