namespace IgnitionDesk.Dialogs {
	public partial class formPrint_Preview : DevComponents.DotNetBar.Office2007Form {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPrint_Preview));
			this.RibbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
			this.RibbonClientPanel1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RibbonClientPanel1
			// 
			this.RibbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.RibbonClientPanel1.Controls.Add(this.Panel1);
			this.RibbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonClientPanel1.Location = new System.Drawing.Point(0, 0);
			this.RibbonClientPanel1.Name = "RibbonClientPanel1";
			this.RibbonClientPanel1.Size = new System.Drawing.Size(770, 786);
			this.RibbonClientPanel1.Style.Class = "RibbonClientPanel";
			this.RibbonClientPanel1.TabIndex = 1;
			this.RibbonClientPanel1.Text = "RibbonClientPanel1";
			// 
			// Panel1
			// 
			this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom))));
			this.Panel1.BackColor = System.Drawing.Color.White;
			this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel1.Controls.Add(this.WebBrowser1);
			this.Panel1.Location = new System.Drawing.Point(77, 12);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(622, 748);
			this.Panel1.TabIndex = 0;
			// 
			// WebBrowser1
			// 
			this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser1.Name = "WebBrowser1";
			this.WebBrowser1.Size = new System.Drawing.Size(620, 746);
			this.WebBrowser1.TabIndex = 0;
			this.WebBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
			// 
			// formPrint_Preview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(770, 786);
			this.Controls.Add(this.RibbonClientPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "formPrint_Preview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Print Preview";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.formPrint_Preview_Load);
			this.RibbonClientPanel1.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal DevComponents.DotNetBar.Ribbon.RibbonClientPanel RibbonClientPanel1;
		internal System.Windows.Forms.Panel Panel1;
		public System.Windows.Forms.WebBrowser WebBrowser1;
	}
}
