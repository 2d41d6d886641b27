// Stand-in for DotNetBar's ribbon: RibbonControl (a row with the File button, the quick access
// items and the tabs, over the panel of the selected tab), RibbonTabItem, RibbonPanel, RibbonBar
// and Office2007StartButton, drawn plainly with the colours of the chosen scheme.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar.Ribbon;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>The colours of the scheme the ribbon set on the global renderer.</summary>
    internal static class Scheme
    {
        private static eOffice2007ColorScheme Current
        {
            get
            {
                Office2007Renderer r = GlobalManager.Renderer as Office2007Renderer;
                return r != null ? r.ColorTable.InitialColorScheme : eOffice2007ColorScheme.Blue;
            }
        }

        public static bool Dark
        {
            get { return Current == eOffice2007ColorScheme.Black; }
        }

        private static Color Pick(Color blue, Color black, Color silver)
        {
            eOffice2007ColorScheme s = Current;
            return s == eOffice2007ColorScheme.Black ? black : s == eOffice2007ColorScheme.Silver ? silver : blue;
        }

        public static Color RibbonBack
        {
            get { return Pick(Color.FromArgb(191, 219, 255), Color.FromArgb(83, 83, 83), Color.FromArgb(208, 212, 221)); }
        }

        public static Color PanelBack
        {
            get { return Pick(Color.FromArgb(219, 231, 245), Color.FromArgb(214, 214, 214), Color.FromArgb(233, 235, 239)); }
        }

        public static Color BarTop
        {
            get { return Pick(Color.FromArgb(227, 239, 255), Color.FromArgb(240, 240, 240), Color.FromArgb(243, 244, 246)); }
        }

        public static Color BarBottom
        {
            get { return Pick(Color.FromArgb(175, 210, 255), Color.FromArgb(180, 180, 180), Color.FromArgb(200, 204, 212)); }
        }

        public static Color Border
        {
            get { return Pick(Color.FromArgb(141, 178, 227), Color.FromArgb(60, 60, 60), Color.FromArgb(164, 168, 178)); }
        }
    }

    /// <summary>The ribbon: its top row shows the File button, the quick access items, the tabs and
    /// the other items; the panel of the selected tab fills the rest.</summary>
    public class RibbonControl : ItemHostControl
    {
        internal const int StripHeight = 28;
        private readonly ItemContainer m_Qat = new ItemContainer();
        private readonly ItemContainer m_Tabs = new ItemContainer { Stretch = true };
        private RibbonTabItem m_Selected;
        private eOffice2007ColorScheme m_Scheme;

        public RibbonControl()
        {
            m_Qat.ContainerControl = this;
            m_Tabs.ContainerControl = this;
            m_Qat.ItemSpacing = 2;
            base.Items.Add(m_Qat);
            base.Items.Add(m_Tabs);
            ItemSpacing = 8;
            Dock = DockStyle.Top;
            Height = 150;
        }

        /// <summary>The tabs and the other items of the top row.</summary>
        public new SubItemsCollection Items
        {
            get { return m_Tabs.SubItems; }
        }

        public SubItemsCollection QuickToolbarItems
        {
            get { return m_Qat.SubItems; }
        }

        /// <summary>
        /// CaptionVisible, KeyTipsFont, MdiSystemItemVisible, TabGroupHeight and Style are only
        /// stored in this stub; DotNetBar draws the form's caption inside the ribbon when
        /// CaptionVisible is set and shows its key tips in KeyTipsFont.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public int TabGroupHeight { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Sets the global renderer to the Office 2007 renderer with this colour scheme.</summary>
        public eOffice2007ColorScheme Office2007ColorTable
        {
            get { return m_Scheme; }
            set
            {
                m_Scheme = value;
                GlobalManager.Renderer = new Office2007Renderer { ColorTable = new Office2007ColorTable(value) };
                Control top = (Control)FindForm() ?? this;
                top.Invalidate(true);
            }
        }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return m_Selected; }
            set { SelectTab(value); }
        }

        public void ApplyQatCustomizePanelChanges(QatCustomizePanel panel)
        {
            panel.ApplyTo(this);
        }

        /// <summary>Shows the tab's panel, hides the others and draws the tab selected.</summary>
        internal void SelectTab(RibbonTabItem tab)
        {
            m_Selected = tab;
            foreach (BaseItem item in m_Tabs.SubItems)
            {
                RibbonTabItem t = item as RibbonTabItem;
                if (t == null) continue;
                t.SetChecked(t == tab);
                if (t.Panel != null) t.Panel.Visible = t == tab;
            }
            Invalidate();
        }

        /// <summary>A hidden tab hides its panel; if it was selected the first shown tab is.</summary>
        internal void TabVisibleChanged(RibbonTabItem tab)
        {
            if (tab.Visible || tab != m_Selected) return;
            foreach (BaseItem item in m_Tabs.SubItems)
            {
                RibbonTabItem t = item as RibbonTabItem;
                if (t != null && t.Visible)
                {
                    SelectTab(t);
                    return;
                }
            }
            SelectTab(null);
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(Padding.Left, StripHeight + Padding.Top, Math.Max(Width - Padding.Horizontal, 0), Math.Max(Height - StripHeight - Padding.Vertical, 0)); }
        }

        internal override Rectangle ItemArea
        {
            get { return new Rectangle(2, 2, Math.Max(ClientSize.Width - 4, 0), StripHeight - 2); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(Scheme.RibbonBack))
                e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaint(e);
        }
    }

    /// <summary>A tab of the ribbon; checking it shows its panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel m_Panel;

        public RibbonTabItem() { }

        public RibbonTabItem(string name) : base(name) { }

        private RibbonControl Ribbon
        {
            get { return Parent != null ? Parent.ContainerControl as RibbonControl : null; }
        }

        public RibbonPanel Panel
        {
            get { return m_Panel; }
            set
            {
                m_Panel = value;
                if (value != null && Ribbon != null) value.Visible = Checked;
            }
        }

        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                if (value && Ribbon != null) Ribbon.SelectTab(this);
                else base.Checked = value;
            }
        }

        internal void SetChecked(bool value)
        {
            base.Checked = value;
        }

        public override bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                if (Ribbon != null) Ribbon.TabVisibleChanged(this);
            }
        }

        internal override void HostClick(Control host, Point p)
        {
            Checked = true;
            RaiseClick();
        }

        public override void RecalcSize()
        {
            Size text = TextRenderer.MeasureText(PlainText, HostFont);
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, text.Width + 18, RibbonControl.StripHeight - 2);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Rectangle r = m_Rect;
            if (Checked)
            {
                using (Brush b = new SolidBrush(Scheme.PanelBack))
                    pa.Graphics.FillRectangle(b, r.X, r.Y + 2, r.Width, r.Height);
                using (Pen p = new Pen(Scheme.Border))
                {
                    pa.Graphics.DrawLine(p, r.X, r.Bottom, r.X, r.Y + 2);
                    pa.Graphics.DrawLine(p, r.X, r.Y + 2, r.Right - 1, r.Y + 2);
                    pa.Graphics.DrawLine(p, r.Right - 1, r.Y + 2, r.Right - 1, r.Bottom);
                }
            }
            ItemHostControl host = pa.Control as ItemHostControl;
            bool hot = host != null && host.HotItem == this;
            Color color = Checked || hot ? SystemColors.ControlText : ItemDraw.TextColor(pa.Control);
            TextRenderer.DrawText(pa.Graphics, PlainText, HostFont, new Rectangle(r.X, r.Y + 2, r.Width, r.Height - 2), Enabled ? color : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The area under the ribbon's tabs that holds the ribbon bars of one tab.</summary>
    public class RibbonPanel : Panel
    {
        public RibbonPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(Scheme.PanelBack))
                e.Graphics.FillRectangle(b, ClientRectangle);
            using (Pen p = new Pen(Scheme.Border))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A group of items on a ribbon panel with its caption at the bottom; it is as wide as its items.</summary>
    public class RibbonBar : ItemHostControl
    {
        private const int CaptionHeight = 17;

        public RibbonBar()
        {
            Padding = new Padding(3, 2, 3, 0);
        }

        public eOrientation LayoutOrientation
        {
            get { return HostOrientation; }
            set { HostOrientation = value; }
        }

        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        /// <summary>
        /// AutoOverflowEnabled and OverflowButtonImage are only stored: a bar short of room is not
        /// collapsed into an overflow button as in DotNetBar, since ArrangeItems instead always
        /// sizes a bar that is not docked to fill to the width of its items or caption.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public Image OverflowButtonImage { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private int AvailableHeight
        {
            get { return Math.Max(ClientSize.Height - CaptionHeight - Padding.Vertical, 0); }
        }

        private int m_Offset;

        internal override Rectangle ItemArea
        {
            get
            {
                bool vertical = HostOrientation == eOrientation.Vertical;
                return new Rectangle(Padding.Left, Padding.Top + m_Offset, 0, vertical ? 0 : AvailableHeight);
            }
        }

        internal override void ArrangeItems()
        {
            m_Offset = 0;
            base.ArrangeItems();
            if (HostOrientation == eOrientation.Vertical && VerticalItemAlignment == eVerticalItemsAlignment.Middle && ContentSize.Height < AvailableHeight)
            {
                m_Offset = (AvailableHeight - ContentSize.Height) / 2;
                base.ArrangeItems();
            }
            int caption = TextRenderer.MeasureText(Text ?? "", Font).Width + 10;
            int width = Math.Max(ContentSize.Width + Padding.Horizontal, caption);
            if (width != Width && Dock != DockStyle.Fill) Width = width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(1, 0, Width - 3, Height - 2);
            if (r.Width > 0 && r.Height > 0)
            {
                using (Brush b = new LinearGradientBrush(r, Scheme.BarTop, Scheme.PanelBack, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, r);
                Rectangle caption = new Rectangle(r.X, r.Bottom - CaptionHeight, r.Width, CaptionHeight);
                using (Brush b = new SolidBrush(Scheme.BarBottom))
                    e.Graphics.FillRectangle(b, caption);
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                using (Pen p = new Pen(Scheme.Border))
                    e.Graphics.DrawRectangle(p, r);
            }
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
        }
    }

    /// <summary>The File button at the left of the ribbon; its sub items drop down as the File menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public Office2007StartButton() { }

        public Office2007StartButton(string name) : base(name) { }

        public override void RecalcSize()
        {
            Size text = TextRenderer.MeasureText(PlainText, HostFont);
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, text.Width + 24, 24);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Rectangle r = new Rectangle(m_Rect.X, m_Rect.Y, m_Rect.Width - 1, m_Rect.Height - 1);
            Color back = Expanded ? Color.FromArgb(20, 70, 150) : Color.FromArgb(40, 100, 190);
            using (Brush b = new SolidBrush(back))
                pa.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(pa.Graphics, Text, HostFont, r, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
