// Stand-in for DotNetBar's Bar (tool bars and the status bar, showing their items in a row) and
// ContextMenuBar (which holds buttons whose sub items are shown as context menus of controls).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, StatusBar, Menu, DockWindow }

    public enum eDockSide { None, Left, Right, Top, Bottom, Document }

    public enum eGrabHandleStyle { None, Office2003, ResizeHandle }

    /// <summary>A bar that shows its items in a row; as a status bar it is docked at the bottom.</summary>
    public class Bar : ItemHostControl, ISupportInitialize
    {
        private eBarType m_BarType;

        public Bar()
        {
            Height = 25;
        }

        public Bar(string text) : this()
        {
            Text = text;
        }

        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool AntiAlias { get; set; }
        public bool RoundCorners { get; set; } = true;
        public bool Stretch { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }

        public eBarType BarType
        {
            get { return m_BarType; }
            set
            {
                m_BarType = value;
                if (value == eBarType.StatusBar) Dock = DockStyle.Bottom;
            }
        }

        private bool ShowsGrip
        {
            get { return m_BarType == eBarType.StatusBar && GrabHandleStyle == eGrabHandleStyle.ResizeHandle; }
        }

        internal override Rectangle ItemArea
        {
            get
            {
                return new Rectangle(PaddingLeft + 2, PaddingTop + 1, Math.Max(ClientSize.Width - PaddingLeft - PaddingRight - 4 - (ShowsGrip ? 14 : 0), 0),
                    Math.Max(ClientSize.Height - PaddingTop - PaddingBottom - 2, 0));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width > 0 && r.Height > 0 && BackColor.A == 255)
            {
                using (Brush b = new LinearGradientBrush(r, Scheme.BarTop, Scheme.BarBottom, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, m_BarType == eBarType.StatusBar ? 0 : r.Bottom - 1, r.Right, m_BarType == eBarType.StatusBar ? 0 : r.Bottom - 1);
            }
            if (ShowsGrip) ControlPaint.DrawSizeGrip(e.Graphics, BackColor, r.Right - 14, r.Bottom - 14, 14, 14);
            base.OnPaint(e);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            RecalcLayout();
        }
    }

    /// <summary>Holds buttons whose sub items become context menus of controls; hidden at run time.</summary>
    public class ContextMenuBar : Bar
    {
        private readonly Dictionary<Control, BaseItem> m_Menus = new Dictionary<Control, BaseItem>();

        public ContextMenuBar()
        {
            Visible = false;
        }

        /// <summary>Shows the sub items of the button as the control's menu on a right click.</summary>
        public void SetContextMenuEx(Control control, BaseItem menu)
        {
            if (!m_Menus.ContainsKey(control)) control.MouseUp += Control_MouseUp;
            m_Menus[control] = menu;
        }

        public BaseItem GetContextMenuEx(Control control)
        {
            BaseItem menu;
            return m_Menus.TryGetValue(control, out menu) ? menu : null;
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            ButtonItem menu = GetContextMenuEx(control) as ButtonItem;
            if (e.Button == MouseButtons.Right && menu != null)
                menu.ShowPopup(control, control.PointToScreen(e.Location), false);
        }
    }
}
