// Stand-in for DotNetBar's TabStrip and TabItem: a row (or column) of tab headers drawn on a
// Windows Forms control; clicking a header selects its tab and shows the control attached to it.
// With MdiTabbedDocuments the strip keeps one tab per MDI child of MdiForm.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, VS2005Document, VS2005Dock, SimulatedTheme, Office2007Document, Office2007Dock, RoundHeader }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public enum eTabCloseButtonPosition { Left, Right }

    public enum eEventSource { Code, Mouse, Keyboard }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab, eEventSource source)
        {
            OldTab = oldTab;
            NewTab = newTab;
            EventSource = source;
        }

        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
        public eEventSource EventSource { get; private set; }
    }

    /// <summary>The colours of the tabs, kept as set; the strip paints with the plain ones.</summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; } = Color.Empty;
        public Color TabBackground2 { get; set; } = Color.Empty;
        public Color TabPanelBackground { get; set; } = Color.Empty;
        public Color TabPanelBackground2 { get; set; } = Color.Empty;
        public Color TabPanelBorder { get; set; } = Color.Empty;
        public Color TabItemBackground { get; set; } = Color.Empty;
        public Color TabItemBackground2 { get; set; } = Color.Empty;
        public Color TabItemHotBackground { get; set; } = Color.Empty;
        public Color TabItemHotBackground2 { get; set; } = Color.Empty;
        public Color TabItemHotBorder { get; set; } = Color.Empty;
        public Color TabItemSelectedBackground { get; set; } = Color.Empty;
        public Color TabItemSelectedBackground2 { get; set; } = Color.Empty;
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    /// <summary>One tab: its header text and the control shown while it is selected.</summary>
    [ToolboxItem(false), DesignTimeVisible(false), DefaultEvent("Click")]
    public class TabItem : Component
    {
        private string m_Text = "";
        private bool m_Visible = true;
        private Control m_AttachedControl;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public event EventHandler Click;

        public string Name { get; set; }
        public TabStrip Parent { get; internal set; }
        internal Rectangle Bounds;

        public string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? "";
                if (Parent != null) Parent.TabChanged(this);
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (Parent != null) Parent.TabChanged(this);
            }
        }

        public Control AttachedControl
        {
            get { return m_AttachedControl; }
            set
            {
                m_AttachedControl = value;
                if (Parent != null) Parent.TabChanged(this);
            }
        }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabStrip m_Owner;

        public TabsCollection(TabStrip owner)
        {
            m_Owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = m_Owner;
            m_Owner.TabChanged(item);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Parent = null;
            m_Owner.TabChanged(item);
        }

        protected override void ClearItems()
        {
            foreach (TabItem item in this)
                item.Parent = null;
            base.ClearItems();
            m_Owner.TabChanged(null);
        }
    }

    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        private const int CloseBoxSize = 14;
        private TabItem m_SelectedTab;
        private eTabStripAlignment m_TabAlignment;
        private Form m_MdiForm;
        private bool m_MdiTabbedDocuments;
        private Font m_SelectedTabFont;
        private bool m_CloseButtonVisible;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>Raised with the new tab as sender when a tab is made for a new MDI child.</summary>
        public event EventHandler TabItemOpen;

        public TabsCollection Tabs { get; private set; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        /// <summary>
        /// This stub only stores the style and paints every style alike, while DotNetBar draws the
        /// headers differently for each style.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        /// <summary>
        /// This stub ignores the layout: headers always run in one line, with no wrapping or
        /// navigation box, unlike DotNetBar's multiline and navigation-box layouts.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; } = eTabCloseButtonPosition.Right;
        /// <summary>
        /// In this stub, dragging a header never reorders tabs even when this is set, while
        /// DotNetBar lets the user drag tabs to new places.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        /// <summary>
        /// This stub ignores this and never sets a smoothing mode, while DotNetBar draws
        /// antialiased when it is true.
        /// </summary>
        public bool AntiAlias { get; set; }
        /// <summary>
        /// This stub never draws an icon, while DotNetBar shows the MDI child's icon on its tab
        /// when this is set.
        /// </summary>
        public bool ShowMdiChildIcon { get; set; }

        /// <summary>Shows the selected tab's attached control and hides the other tabs' ones.</summary>
        public bool AutoSelectAttachedControl { get; set; }

        /// <summary>Shows a close box that closes the selected tab's MDI child.</summary>
        public bool CloseButtonVisible
        {
            get { return m_CloseButtonVisible; }
            set
            {
                m_CloseButtonVisible = value;
                Invalidate();
            }
        }

        public Font SelectedTabFont
        {
            get { return m_SelectedTabFont ?? Font; }
            set
            {
                m_SelectedTabFont = value;
                Invalidate();
            }
        }

        public eTabStripAlignment TabAlignment
        {
            get { return m_TabAlignment; }
            set
            {
                m_TabAlignment = value;
                Invalidate();
            }
        }

        public TabItem SelectedTab
        {
            get { return m_SelectedTab; }
            set { Select(value, eEventSource.Code); }
        }

        public int SelectedTabIndex
        {
            get { return m_SelectedTab == null ? -1 : Tabs.IndexOf(m_SelectedTab); }
            set
            {
                if (value >= 0 && value < Tabs.Count) Select(Tabs[value], eEventSource.Code);
            }
        }

        /// <summary>The form whose MDI children get tabs when MdiTabbedDocuments is set.</summary>
        public Form MdiForm
        {
            get { return m_MdiForm; }
            set
            {
                if (m_MdiForm != null) m_MdiForm.MdiChildActivate -= MdiForm_MdiChildActivate;
                m_MdiForm = value;
                if (m_MdiForm != null) m_MdiForm.MdiChildActivate += MdiForm_MdiChildActivate;
                SyncMdiChildren();
            }
        }

        public bool MdiTabbedDocuments
        {
            get { return m_MdiTabbedDocuments; }
            set
            {
                m_MdiTabbedDocuments = value;
                SyncMdiChildren();
            }
        }

        /// <summary>The tab whose header is at the point, or null.</summary>
        public TabItem HitTest(int x, int y)
        {
            foreach (TabItem tab in Tabs)
                if (tab.Visible && tab.Bounds.Contains(x, y)) return tab;
            return null;
        }

        private bool Vertical
        {
            get { return m_TabAlignment == eTabStripAlignment.Left || m_TabAlignment == eTabStripAlignment.Right; }
        }

        private Rectangle CloseBox
        {
            get
            {
                return Vertical ? new Rectangle((Width - CloseBoxSize) / 2, Height - CloseBoxSize - 3, CloseBoxSize, CloseBoxSize)
                    : new Rectangle(Width - CloseBoxSize - 3, (Height - CloseBoxSize) / 2, CloseBoxSize, CloseBoxSize);
            }
        }

        internal void TabChanged(TabItem tab)
        {
            if (m_SelectedTab != null && (m_SelectedTab.Parent != this || !m_SelectedTab.Visible))
                Select(FirstVisible(), eEventSource.Code);
            else if (m_SelectedTab == null && tab != null && tab.Parent == this && tab.Visible)
                Select(tab, eEventSource.Code);
            ShowAttachedControls();
            Invalidate();
        }

        private TabItem FirstVisible()
        {
            foreach (TabItem tab in Tabs)
                if (tab.Visible) return tab;
            return null;
        }

        private void Select(TabItem tab, eEventSource source)
        {
            if (tab == m_SelectedTab) return;
            TabItem old = m_SelectedTab;
            m_SelectedTab = tab;
            ShowAttachedControls();
            Invalidate();
            Form child = tab == null ? null : tab.AttachedControl as Form;
            if (child != null && child.MdiParent != null && child.MdiParent.ActiveMdiChild != child)
                child.Activate();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, tab, source));
        }

        internal void ShowAttachedControls()
        {
            if (!AutoSelectAttachedControl) return;
            foreach (TabItem tab in Tabs)
            {
                Control c = tab.AttachedControl;
                if (c == null || c is Form) continue;
                c.Visible = tab == m_SelectedTab;
                if (c.Visible) c.BringToFront();
            }
        }

        private void MdiForm_MdiChildActivate(object sender, EventArgs e)
        {
            SyncMdiChildren();
        }

        /// <summary>Keeps one tab per MDI child (named by its title) and selects the active one's tab.</summary>
        private void SyncMdiChildren()
        {
            if (!m_MdiTabbedDocuments || m_MdiForm == null) return;
            Form[] children = m_MdiForm.MdiChildren;
            for (int i = Tabs.Count - 1; i >= 0; i--)
                if (Array.IndexOf(children, Tabs[i].AttachedControl) < 0) Tabs.RemoveAt(i);
            foreach (Form child in children)
            {
                if (FindTab(child) != null || child.IsDisposed) continue;
                TabItem tab = new TabItem { Text = child.Text, AttachedControl = child };
                child.TextChanged += delegate { tab.Text = child.Text; };
                child.FormClosed += delegate { Tabs.Remove(tab); };
                Tabs.Add(tab);
                TabItemOpen?.Invoke(tab, EventArgs.Empty);
            }
            TabItem active = FindTab(m_MdiForm.ActiveMdiChild);
            if (active != null) Select(active, eEventSource.Code);
        }

        private TabItem FindTab(Control attached)
        {
            if (attached == null) return null;
            foreach (TabItem tab in Tabs)
                if (tab.AttachedControl == attached) return tab;
            return null;
        }

        /// <summary>Works out each shown tab's header rectangle.</summary>
        private void LayoutTabs(Graphics g)
        {
            int pos = 2;
            foreach (TabItem tab in Tabs)
            {
                if (!tab.Visible)
                {
                    tab.Bounds = Rectangle.Empty;
                    continue;
                }
                Font font = tab == m_SelectedTab ? SelectedTabFont : Font;
                int length = TextRenderer.MeasureText(g, tab.Text, font).Width + 16;
                switch (m_TabAlignment)
                {
                    case eTabStripAlignment.Top: tab.Bounds = new Rectangle(pos, 2, length, Height - 2); break;
                    case eTabStripAlignment.Bottom: tab.Bounds = new Rectangle(pos, 0, length, Height - 2); break;
                    case eTabStripAlignment.Left: tab.Bounds = new Rectangle(2, pos, Width - 2, length); break;
                    default: tab.Bounds = new Rectangle(0, pos, Width - 2, length); break;
                }
                pos += length + 1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color back = ColorScheme.TabBackground.IsEmpty ? SystemColors.Control : ColorScheme.TabBackground;
            Color back2 = ColorScheme.TabBackground2.IsEmpty ? back : ColorScheme.TabBackground2;
            using (Brush b = new LinearGradientBrush(r, back, back2, Vertical ? 0f : 90f))
                g.FillRectangle(b, r);
            LayoutTabs(g);
            foreach (TabItem tab in Tabs)
            {
                if (!tab.Visible) continue;
                bool selected = tab == m_SelectedTab;
                Color fill = selected ? ColorScheme.TabItemSelectedBackground : ColorScheme.TabItemBackground;
                if (fill.IsEmpty) fill = selected ? SystemColors.Window : SystemColors.ControlLight;
                using (Brush b = new SolidBrush(fill))
                    g.FillRectangle(b, tab.Bounds);
                g.DrawRectangle(SystemPens.ControlDark, tab.Bounds.X, tab.Bounds.Y, tab.Bounds.Width - 1, tab.Bounds.Height - 1);
                Font font = selected ? SelectedTabFont : Font;
                if (Vertical)
                {
                    // The text runs downwards: drawn turned a quarter turn about the tab's centre.
                    GraphicsState state = g.Save();
                    g.TranslateTransform(tab.Bounds.X + tab.Bounds.Width / 2f, tab.Bounds.Y + tab.Bounds.Height / 2f);
                    g.RotateTransform(90);
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    using (Brush tb = new SolidBrush(ForeColor))
                        g.DrawString(tab.Text, font, tb, new RectangleF(-tab.Bounds.Height / 2f, -tab.Bounds.Width / 2f, tab.Bounds.Height, tab.Bounds.Width), sf);
                    g.Restore(state);
                }
                else
                {
                    TextRenderer.DrawText(g, tab.Text, font, tab.Bounds, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
            if (m_CloseButtonVisible && m_SelectedTab != null)
            {
                Rectangle box = CloseBox;
                g.DrawLine(SystemPens.ControlText, box.Left + 3, box.Top + 3, box.Right - 4, box.Bottom - 4);
                g.DrawLine(SystemPens.ControlText, box.Left + 3, box.Bottom - 4, box.Right - 4, box.Top + 3);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            if (m_CloseButtonVisible && m_SelectedTab != null && CloseBox.Contains(e.Location))
            {
                Form child = m_SelectedTab.AttachedControl as Form;
                if (child != null) child.Close();
                return;
            }
            TabItem tab = HitTest(e.X, e.Y);
            if (tab == null) return;
            Select(tab, eEventSource.Mouse);
            if (tab == m_SelectedTab) tab.RaiseClick();
        }

        /// <summary>Docked to a side, the strip is one tab high (or wide).</summary>
        private void FitThickness()
        {
            int thickness = Font.Height + 10;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = thickness;
            else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = thickness;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            FitThickness();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitThickness();
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncMdiChildren();
        }
    }
}
