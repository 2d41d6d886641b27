/*
 * Runs a two-page wizard dialog that accepts a product key, checks it against the embedded RSA
 * license parameters and saves an accepted key to the local-machine registry. On load it reads the
 * evaluation monitor to fill in the remaining-days text and to decide whether Cancel may be used.
 * Every change to the typed key validates it again, sets the status icon and turns Continue on or
 * off. Leaving the key page through Continue validates once more, writes the key and hides the
 * footer, so the final page is closed only through its own button. Each validation overwrites
 * sLicense with its result.
 */
namespace IgnitionDesk.Dialogs
{
	using System.Windows.Forms;
	using Infralution.Licensing;
	using IgnitionDesk.Properties;

	/// <summary>
	/// Wizard1 is docked to fill a client area of the same size, and the form has no control box,
	/// so the wizard's Cancel and the final page's Close button are the only ways out.
	/// </summary>
	public class formLicense : DevComponents.DotNetBar.Office2007Form
	{
		#region Private Constants
		/// <summary>
		/// Public key and signatures used to verify product keys. Keys are accepted only if they
		/// were made with the matching private parameters, so any edit here rejects every existing
		/// key.
		/// </summary>
		private const string LICENSE_PARAMETERS = "<LicenseParameters>" +
		 " <RSAKeyValue>" +
		 " <Modulus>s2bLA3yVGik2BYsVqib7pjz6ze1dhbjnI6WR4OpGEi3gU6wvXtIC1VM3jkKknRJG+YQLmaGM/tA6am2PXbG8taSlj5uF/91fNnb3WB0wd1MfoK0oSAZP1FrhjAyRhwVOoKy+18g6Waiu5XOK7hUbMcm7qdo7+5FKqjLw/2jNTpU=</Modulus>" +
		 " <Exponent>AQAB</Exponent>" +
		 " </RSAKeyValue>" +
		 " <DesignSignature>dISyRPiEYMy+G/zmJfQcLFmjJH2+AjvWtUCLuLSYiGYPAJqq9v4kwM3QYiO0WZ98b3v8nzXgEynbil508/H0ePf/FAz3lTq1RFSLMwfmFsGQWT3V2ZYCesIUKXFj507gZjSm8t3KcYelvwzdf4nQmqOFjYdz3z6NO32TnHav81Q=</DesignSignature>" +
		 " <RuntimeSignature>EBjaF6dTaYjOTm9X/J5yZ8Ig6hx5SofCRFN3p3rwM4Ygflzrn3n6yEVEErn4MGyt6Sn/+TIKzAyCV0MPsYdszuyuHszpXCPyLmDuJv+c5Nkp4cRyJosFsULtkysJQYTO8q0HkQuDfl8MLA+gPoaPv7hlU8YUnJTRi5YfpAtzwjo=</RuntimeSignature>" +
		 " <KeyStrength>7</KeyStrength></LicenseParameters>";
		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal DevComponents.DotNetBar.Wizard Wizard1;
		/// <summary>
		/// Continue starts disabled here; only SerialTextbox1_SerialChanged turns it on.
		/// </summary>
		internal DevComponents.DotNetBar.WizardPage WP_ProductKey;
		internal TorriDor.UI.SerialTextbox SerialTextbox1;
		/// <summary>
		/// The designer text holds a {0} placeholder that formLicense_Load fills once; a second
		/// format call would find nothing to replace.
		/// </summary>
		internal System.Windows.Forms.Label Label_Eval;
		internal DevComponents.DotNetBar.ButtonX ButtonX1;
		internal DevComponents.DotNetBar.LabelX LabelX1;
		/// <summary>
		/// Not an interior page, so it is drawn with its own background image at full size instead
		/// of under the wizard header.
		/// </summary>
		internal DevComponents.DotNetBar.WizardPage WP_Done;
		internal DevComponents.DotNetBar.LabelX LabelX5;
		internal System.Windows.Forms.PictureBox PictureBox1;
		internal DevComponents.DotNetBar.ButtonX btn_Done_Close;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLicense));
			this.Wizard1 = new DevComponents.DotNetBar.Wizard();
			this.WP_ProductKey = new DevComponents.DotNetBar.WizardPage();
			this.SerialTextbox1 = new TorriDor.UI.SerialTextbox();
			this.Label_Eval = new System.Windows.Forms.Label();
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.WP_Done = new DevComponents.DotNetBar.WizardPage();
			this.LabelX5 = new DevComponents.DotNetBar.LabelX();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.btn_Done_Close = new DevComponents.DotNetBar.ButtonX();
			this.Wizard1.SuspendLayout();
			this.WP_ProductKey.SuspendLayout();
			this.WP_Done.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// Wizard1
			// 
			this.Wizard1.BackButtonWidth = 0;
			this.Wizard1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(229)), ((System.Byte)(253)));
			this.Wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Wizard1.BackgroundImage")));
			this.Wizard1.ButtonFocusCuesEnabled = false;
			this.Wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
			this.Wizard1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Wizard1.FinishButtonTabIndex = 3;
			this.Wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
			this.Wizard1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(15)), ((System.Byte)(57)), ((System.Byte)(129)));
			this.Wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, (System.Drawing.FontStyle.Bold));
			this.Wizard1.HeaderDescriptionVisible = false;
			this.Wizard1.HeaderHeight = 90;
			this.Wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
			this.Wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
			this.Wizard1.HeaderStyle.BackColorGradientAngle = 90;
			this.Wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
			this.Wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.Transparent;
			this.Wizard1.HeaderStyle.BorderBottomWidth = 1;
			this.Wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
			this.Wizard1.HeaderStyle.BorderLeftWidth = 1;
			this.Wizard1.HeaderStyle.BorderRightWidth = 1;
			this.Wizard1.HeaderStyle.BorderTopWidth = 1;
			this.Wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.Wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Wizard1.HeaderTitleIndent = 62;
			this.Wizard1.HelpButtonVisible = false;
			this.Wizard1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.Wizard1.Location = new System.Drawing.Point(0, 0);
			this.Wizard1.Name = "Wizard1";
			this.Wizard1.NextButtonText = "&Continue";
			this.Wizard1.Size = new System.Drawing.Size(592, 479);
			this.Wizard1.TabIndex = 2;
			this.Wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
																							this.WP_ProductKey,
																							this.WP_Done});
			this.Wizard1.WizardPageChanged += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.Wizard1_WizardPageChanged);
			this.Wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.Wizard1_CancelButtonClick);
			// 
			// WP_ProductKey
			// 
			this.WP_ProductKey.AntiAlias = false;
			this.WP_ProductKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.WP_ProductKey.BackColor = System.Drawing.Color.Transparent;
			this.WP_ProductKey.Controls.Add(this.SerialTextbox1);
			this.WP_ProductKey.Controls.Add(this.Label_Eval);
			this.WP_ProductKey.Controls.Add(this.ButtonX1);
			this.WP_ProductKey.Controls.Add(this.LabelX1);
			this.WP_ProductKey.Location = new System.Drawing.Point(7, 102);
			this.WP_ProductKey.Name = "WP_ProductKey";
			this.WP_ProductKey.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
			this.WP_ProductKey.PageDescription = "< Wizard step description >";
			this.WP_ProductKey.PageHeaderImage = ((System.Drawing.Image)(resources.GetObject("WP_ProductKey.PageHeaderImage")));
			this.WP_ProductKey.PageTitle = "Enter your Product Key";
			this.WP_ProductKey.Size = new System.Drawing.Size(578, 319);
			this.WP_ProductKey.TabIndex = 7;
			// 
			// SerialTextbox1
			// 
			this.SerialTextbox1.Image = null;
			this.SerialTextbox1.Location = new System.Drawing.Point(33, 116);
			this.SerialTextbox1.MinimumSize = new System.Drawing.Size(0, 20);
			this.SerialTextbox1.Name = "SerialTextbox1";
			this.SerialTextbox1.Serial = null;
			this.SerialTextbox1.Size = new System.Drawing.Size(315, 20);
			this.SerialTextbox1.TabIndex = 4;
			this.SerialTextbox1.SerialChanged += new TorriDor.UI.SerialTextbox.SerialChangedEventHandler(this.SerialTextbox1_SerialChanged);
			// 
			// Label_Eval
			// 
			this.Label_Eval.AutoSize = true;
			this.Label_Eval.Location = new System.Drawing.Point(116, 148);
			this.Label_Eval.Name = "Label_Eval";
			this.Label_Eval.Size = new System.Drawing.Size(290, 13);
			this.Label_Eval.TabIndex = 3;
			this.Label_Eval.Text = "You have {0} days left before you must enter a Product Key.";
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.ButtonX1.FocusCuesEnabled = false;
			this.ButtonX1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ButtonX1.ForeColor = System.Drawing.Color.Black;
			this.ButtonX1.Location = new System.Drawing.Point(33, 142);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(77, 25);
			this.ButtonX1.TabIndex = 2;
			this.ButtonX1.Text = "Buy";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// LabelX1
			// 
			this.LabelX1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.LabelX1.ForeColor = System.Drawing.Color.Black;
			this.LabelX1.Location = new System.Drawing.Point(33, 0);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(518, 70);
			this.LabelX1.TabIndex = 0;
			this.LabelX1.Text = resources.GetString("LabelX1.Text");
			this.LabelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.LabelX1.WordWrap = true;
			// 
			// WP_Done
			// 
			this.WP_Done.AntiAlias = false;
			this.WP_Done.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.WP_Done.BackColor = System.Drawing.Color.Transparent;
			this.WP_Done.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("WP_Done.Style.BackgroundImage")));
			this.WP_Done.Controls.Add(this.LabelX5);
			this.WP_Done.Controls.Add(this.PictureBox1);
			this.WP_Done.Controls.Add(this.btn_Done_Close);
			this.WP_Done.InteriorPage = false;
			this.WP_Done.Location = new System.Drawing.Point(0, 0);
			this.WP_Done.Name = "WP_Done";
			this.WP_Done.Size = new System.Drawing.Size(592, 433);
			this.WP_Done.TabIndex = 11;
			// 
			// LabelX5
			// 
			this.LabelX5.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.LabelX5.ForeColor = System.Drawing.Color.Black;
			this.LabelX5.Location = new System.Drawing.Point(12, 284);
			this.LabelX5.Name = "LabelX5";
			this.LabelX5.Size = new System.Drawing.Size(578, 23);
			this.LabelX5.TabIndex = 2;
			this.LabelX5.Text = "Thank you for activating your copy of TorriDor IgnitionDesk";
			this.LabelX5.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
			this.PictureBox1.Location = new System.Drawing.Point(177, 12);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(256, 256);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			// 
			// btn_Done_Close
			// 
			this.btn_Done_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Done_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btn_Done_Close.FocusCuesEnabled = false;
			this.btn_Done_Close.ForeColor = System.Drawing.Color.Black;
			this.btn_Done_Close.Location = new System.Drawing.Point(270, 336);
			this.btn_Done_Close.Name = "btn_Done_Close";
			this.btn_Done_Close.Size = new System.Drawing.Size(75, 23);
			this.btn_Done_Close.TabIndex = 1;
			this.btn_Done_Close.Text = "&Close";
			this.btn_Done_Close.Click += new System.EventHandler(this.btn_Done_Close_Click);
			// 
			// formLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 479);
			this.ControlBox = false;
			this.Controls.Add(this.Wizard1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TorriDor IgnitionDesk";
			this.Load += new System.EventHandler(this.formLicense_Load);
			this.Wizard1.ResumeLayout(false);
			this.WP_ProductKey.ResumeLayout(false);
			this.WP_ProductKey.PerformLayout();
			this.WP_Done.ResumeLayout(false);
			this.WP_Done.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Trial days are counted under this product name.
		/// </summary>
		private Infralution.Licensing.EvaluationMonitor evalMonitor = new Infralution.Licensing.EvaluationMonitor("IgnitionDesk");
		private Infralution.Licensing.EncryptedLicenseProvider sProvider = new Infralution.Licensing.EncryptedLicenseProvider();
		/// <summary>
		/// Holds whichever key was checked last, whether by typing or by the page change.
		/// </summary>
		private Infralution.Licensing.EncryptedLicense sLicense;

		public formLicense()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns true for a non-null license and false otherwise, and updates sLicense on every
		/// call as a side effect.
		/// </summary>
		private bool ValidLicense(string key)
		{
			// Keeps the last result; null means the key was rejected.
			this.sLicense = sProvider.ValidateLicenseKey(LICENSE_PARAMETERS, key);
			if (this.sLicense == null)
			{
				return false;
			}
			return true;
		}

		private void formLicense_Load(object sender, System.EventArgs e)
		{
			// Clears the Etched bottom border that InitializeComponent set on the header.
			this.Wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
			// Runs before the expiry check, so the day count can go to zero or negative here; that
			// text is replaced below whenever DaysInUse is 30 or more.
			this.Label_Eval.Text = string.Format(this.Label_Eval.Text, 30 - this.evalMonitor.DaysInUse);
			// Expired or invalid trials disable Cancel, so the dialog can only be left through a
			// valid key. The single | evaluates both checks.
			if (this.evalMonitor.DaysInUse >= 30 | this.evalMonitor.Invalid)
			{
				// Overwrites the formatted count, so a negative number of days is never shown.
				this.Label_Eval.Text = "Your evaluation has expired. You must enter or purchase a valid license to continue.";
				this.WP_ProductKey.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
			}
			else
			{
				this.WP_ProductKey.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
			}
		}

		private void Wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancel closes the form only while no key is typed; with text in the box it does
			// nothing.
			if (string.IsNullOrEmpty(this.SerialTextbox1.Serial) | this.SerialTextbox1.Serial == null)
			{
				//exit without registering
				int daysleft = 30 - this.evalMonitor.DaysInUse;
				// Uses the same formula as the load handler, so with DaysInUse at 12 the message
				// reads 18 days.
				string msg = "You will be able to use TorriDor IgnitionDesk for " + daysleft + " days before you will be required to enter a product key.";
				System.Windows.Forms.MessageBox.Show(msg, "TorriDor IgnitionDesk", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Closes without writing anything to the registry.
				this.Close();
			}
		}

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			// Opens the purchase site in the default browser.
			System.Diagnostics.Process.Start("http://www.torridor.example/");
		}

		private void btn_Done_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The event passes no arguments, so the current text is read from Serial and the whole key
		/// is checked again on every change, which gives an incomplete key the Bad mark.
		/// </summary>
		private void SerialTextbox1_SerialChanged()
		{
			//validate the serial
			if (ValidLicense(this.SerialTextbox1.Serial))
			{
				this.SerialTextbox1.Image = Resources.Good;
				// Continue is enabled only while the current text validates.
				this.WP_ProductKey.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
			}
			else
			{
				this.SerialTextbox1.Image = Resources.Bad;
				this.WP_ProductKey.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
				// An empty box shows no icon rather than the Bad mark.
				if (string.IsNullOrEmpty(this.SerialTextbox1.Serial) | this.SerialTextbox1.Serial == null)
				{
					this.SerialTextbox1.Image = null;
				}
			}
		}

		private void Wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
		{
			// The key is validated again before it is written, and only when leaving the key page
			// by Continue, so Back or other page changes never store anything.
			if (object.ReferenceEquals(e.OldPage, WP_ProductKey) & e.PageChangeSource == DevComponents.DotNetBar.eWizardPageChangeSource.NextButton && ValidLicense(this.SerialTextbox1.Serial))
			{
				// Only the key text is stored; sLicense is not saved.
				Utils.Key_SetValue(Utils.RegLocation.LocalMachine,
				  "Software\\TorriDor\\IgnitionDesk",
				  "ProductKey",
				  this.SerialTextbox1.Serial);
				// Hiding the footer removes the wizard buttons on the thank-you page, leaving
				// btn_Done_Close as the only way out.
				this.Wizard1.FooterHeight = 0;
			}
		}
	}
}
