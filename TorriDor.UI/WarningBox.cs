/*
 * Shows a message bar with a text line, an optional icon, an optional "Options" button and a close
 * button. Each public property stores its value in a public m_ field and copies it onto a child
 * control built by InitializeComponent. Clicking the close button hides the bar and then raises
 * Close. Clicking the options panel raises OptionsClick. Clicks on the warning panel, the label or
 * the close panel are passed on as this control's own Click. On Load the colors are taken from the
 * global Office 2007 renderer's starting color scheme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriDor.UI
{
    public partial class WarningBox
    {
        public Image m_WarningIcon;
        public string m_WarningText;
        public bool m_OptionsVisible;
        public string m_OptionsText;

        [DefaultValue(""), Description("Indicates text associated with this warning box."), Category("Warning"), Editor(typeof(DevComponents.DotNetBar.Design.TextMarkupUIEditor), typeof(UITypeEditor)), Browsable(true), Localizable(true)]
        public string WarningText
        {
            get
            {
                return m_WarningText;
            }
            set
            {
                // The label and the options panel take the control's Font as it is at the moment
                // of assignment, so text set later picks up any font change made in between.
                m_WarningText = value;
                Label_WarningText.Text = value;
                Label_WarningText.Font = this.Font;
                PanelEx1.Font = this.Font;
            }
        }

        /// <summary>
        /// The designer pairs ShouldSerializeWarningImage and ResetWarningImage with this property
        /// by name: it writes the image only when one is set, and resets it to null.
        /// </summary>
        [DefaultValue(typeof(Image), "none"), Category("Warning"), Browsable(true)]
        public Image WarningImage
        {
            get
            {
                return m_WarningIcon;
            }
            set
            {
                m_WarningIcon = value;
                Label_WarningText.Image = value;
            }
        }

        [Browsable(true), DefaultValue(typeof(bool), "False"), Category("Warning")]
        public bool OptionsVisible
        {
            get
            {
                return m_OptionsVisible;
            }
            set
            {
                m_OptionsVisible = value;
                // PanelEx1 also starts hidden in InitializeComponent, which matches the false
                // default set in the constructor.
                PanelEx1.Visible = value;
            }
        }

        [DefaultValue("Options..."), Browsable(true), Category("Warning")]
        public string OptionsText
        {
            get
            {
                return m_OptionsText;
            }
            set
            {
                m_OptionsText = value;
                PanelEx1.Text = value;
                // Besides WarningText, this is the only path that gives PanelEx1 the control's
                // font; FontChanged updates the label alone.
                PanelEx1.Font = this.Font;
            }
        }

        public delegate void CloseEventHandler(object sender, EventArgs e);
        private CloseEventHandler CloseEvent;
        public event CloseEventHandler Close
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The accessors lock on the instance. Combining with a null delegate returns the
                // other operand, so the first subscriber works, and removing the last one sets the
                // field back to null.
                CloseEvent = (CloseEventHandler)System.Delegate.Combine(CloseEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CloseEvent = (CloseEventHandler)System.Delegate.Remove(CloseEvent, value);
            }
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // The bar is hidden before handlers run, so a handler can show it again. Handlers
            // receive the close button as sender, not this control.
            this.Visible = false;
            if (CloseEvent != null)
            {
                CloseEvent(sender, e);
            }
        }

        public delegate void OptionsClickEventHandler(object sender, EventArgs e);
        private OptionsClickEventHandler OptionsClickEvent;
        public event OptionsClickEventHandler OptionsClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OptionsClickEvent = (OptionsClickEventHandler)System.Delegate.Combine(OptionsClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OptionsClickEvent = (OptionsClickEventHandler)System.Delegate.Remove(OptionsClickEvent, value);
            }
        }

        private void PanelEx1_Click(object sender, EventArgs e)
        {
            if (OptionsClickEvent != null)
            {
                // Handlers receive PanelEx1 as sender.
                OptionsClickEvent(sender, e);
            }
        }

        public WarningBox()
        {
            this.FontChanged += new System.EventHandler(WarningBox_FontChanged);
            this.Load += new System.EventHandler(WarningBox_Load);

            // The defaults match what InitializeComponent gives PanelEx1. InitializeComponent then
            // assigns each child through its property, and those setters attach the Click
            // handlers.
            m_OptionsVisible = false;
            m_OptionsText = "Options...";
            InitializeComponent();
        }

        private void WarningBox_FontChanged(object sender, EventArgs e)
        {
            Label_WarningText.Font = this.Font;
        }

        private void WarningBox_Load(object sender, EventArgs e)
        {
            // With a direct cast, a renderer of another type throws here. Only a null renderer
            // leaves the designer colors unchanged.
            DevComponents.DotNetBar.Rendering.Office2007Renderer renderer = (DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer;
            if (renderer == null)
                return;

            //Use Renderer Colors to define the control's color scheme
            if (renderer.ColorTable.InitialColorScheme == DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue)
            {
                this.BackColor = System.Drawing.Color.FromArgb(255, 196, 219, 249);
                Panel_Warning.Style.BorderColor.Color = System.Drawing.Color.FromArgb(255, 162, 188, 213);
                Panel_Warning.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255, 255);
                Panel_Warning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 229, 244, 254);
            }
            else if (renderer.ColorTable.InitialColorScheme == DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black)
            {
                // These colors repeat the designer's defaults, except that the border becomes an
                // explicit color instead of the scheme's PanelBorder part.
                this.BackColor = System.Drawing.Color.FromArgb(255, 64, 64, 64);
                Panel_Warning.Style.BorderColor.Color = System.Drawing.Color.FromArgb(86, 86, 86);
                Panel_Warning.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255, 255);
                Panel_Warning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 234, 234, 234);
            }
            else if (renderer.ColorTable.InitialColorScheme == DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver)
            {
                this.BackColor = System.Drawing.Color.FromArgb(255, 212, 216, 219);
                Panel_Warning.Style.BorderColor.Color = System.Drawing.Color.FromArgb(180, 180, 180);
                Panel_Warning.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255, 255);
                Panel_Warning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 234, 234, 234);
            }
            else
            {
                // Any other scheme uses the same colors as Blue.
                this.BackColor = System.Drawing.Color.FromArgb(255, 196, 219, 249);
                Panel_Warning.Style.BorderColor.Color = System.Drawing.Color.FromArgb(255, 162, 188, 213);
                Panel_Warning.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255, 255);
                Panel_Warning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 229, 244, 254);
            }
        }

        private void Panel_Warning_Click(object sender, EventArgs e)
        {
            // Raising Click here lets subscribers to the control's Click react to clicks anywhere
            // on the message area. The close button and options panel are left out because they
            // raise their own events.
            this.OnClick(e);
        }

        private void Label_WarningText_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void Panel_Close_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        public bool ShouldSerializeWarningImage()
        {
            return m_WarningIcon != null;
        }

        public void ResetWarningImage()
        {
            WarningImage = null;
        }
    }
}
