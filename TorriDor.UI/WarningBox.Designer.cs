using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriDor.UI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class WarningBox : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("Panel_Warning")]
        private DevComponents.DotNetBar.PanelEx _Panel_Warning;
        [AccessedThroughProperty("Label_WarningText")]
        private DevComponents.DotNetBar.LabelX _Label_WarningText;
        [AccessedThroughProperty("Panel_Close")]
        private System.Windows.Forms.Panel _Panel_Close;
        [AccessedThroughProperty("btn_Close")]
        private DevComponents.DotNetBar.ButtonX _btn_Close;
        [AccessedThroughProperty("PanelEx1")]
        private DevComponents.DotNetBar.PanelEx _PanelEx1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningBox));
            this.Panel_Warning = new DevComponents.DotNetBar.PanelEx();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Label_WarningText = new DevComponents.DotNetBar.LabelX();
            this.Panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.Panel_Warning.SuspendLayout();
            this.Panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Warning
            // 
            this.Panel_Warning.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Warning.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_Warning.Controls.Add(this.PanelEx1);
            this.Panel_Warning.Controls.Add(this.Label_WarningText);
            this.Panel_Warning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Warning.Location = new System.Drawing.Point(4, 4);
            this.Panel_Warning.Name = "Panel_Warning";
            this.Panel_Warning.Size = new System.Drawing.Size(467, 33);
            this.Panel_Warning.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_Warning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(234, 234, 234);
            this.Panel_Warning.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Warning.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Warning.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_Warning.Style.GradientAngle = 90;
            this.Panel_Warning.Style.MarginLeft = 5;
            this.Panel_Warning.TabIndex = 7;
            // 
            // PanelEx1
            // 
            this.PanelEx1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Location = new System.Drawing.Point(374, 5);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(88, 23);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(162, 188, 213);
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(255, 231, 162);
            this.PanelEx1.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(255, 231, 162);
            this.PanelEx1.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(255, 189, 105);
            this.PanelEx1.TabIndex = 1;
            this.PanelEx1.Text = "Options...";
            this.PanelEx1.Visible = false;
            // 
            // Label_WarningText
            // 
            this.Label_WarningText.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Label_WarningText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label_WarningText.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.Label_WarningText.Location = new System.Drawing.Point(3, 5);
            this.Label_WarningText.Name = "Label_WarningText";
            this.Label_WarningText.PaddingLeft = 2;
            this.Label_WarningText.Size = new System.Drawing.Size(365, 23);
            this.Label_WarningText.TabIndex = 0;
            // 
            // Panel_Close
            // 
            this.Panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Close.Controls.Add(this.btn_Close);
            this.Panel_Close.Dock = DockStyle.Right;
            this.Panel_Close.Location = new System.Drawing.Point(471, 4);
            this.Panel_Close.Name = "Panel_Close";
            this.Panel_Close.Size = new System.Drawing.Size(22, 33);
            this.Panel_Close.TabIndex = 8;
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_Close.FocusCuesEnabled = false;
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.Location = new System.Drawing.Point(4, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(15, 17);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Tooltip = "Close Message Bar";
            // 
            // WarningBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.Panel_Warning);
            this.Controls.Add(this.Panel_Close);
            this.Name = "WarningBox";
            this.Padding = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.Size = new System.Drawing.Size(493, 41);
            this.Panel_Warning.ResumeLayout(false);
            this.Panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        internal virtual DevComponents.DotNetBar.PanelEx Panel_Warning
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel_Warning;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(Panel_Warning_Click);
                if (_Panel_Warning != null)
                {
                    _Panel_Warning.Click -= handler;
                }
                _Panel_Warning = value;
                if (_Panel_Warning != null)
                {
                    _Panel_Warning.Click += handler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.LabelX Label_WarningText
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label_WarningText;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(Label_WarningText_Click);
                if (_Label_WarningText != null)
                {
                    _Label_WarningText.Click -= handler;
                }
                _Label_WarningText = value;
                if (_Label_WarningText != null)
                {
                    _Label_WarningText.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Panel Panel_Close
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel_Close;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(Panel_Close_Click);
                if (_Panel_Close != null)
                {
                    _Panel_Close.Click -= handler;
                }
                _Panel_Close = value;
                if (_Panel_Close != null)
                {
                    _Panel_Close.Click += handler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX btn_Close
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btn_Close;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(btn_Close_Click);
                if (_btn_Close != null)
                {
                    _btn_Close.Click -= handler;
                }
                _btn_Close = value;
                if (_btn_Close != null)
                {
                    _btn_Close.Click += handler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.PanelEx PanelEx1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PanelEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(PanelEx1_Click);
                if (_PanelEx1 != null)
                {
                    _PanelEx1.Click -= handler;
                }
                _PanelEx1 = value;
                if (_PanelEx1 != null)
                {
                    _PanelEx1.Click += handler;
                }
            }
        }
    }
}
