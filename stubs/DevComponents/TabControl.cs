// Stand-in for DotNetBar's TabControl and TabControlPanel: a TabStrip of headers above (or beside)
// the panels; the selected tab's panel is the one shown.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// The ISupportInitialize members below do nothing in this stub.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip m_Strip = new TabStrip();

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            m_Strip.Dock = DockStyle.Top;
            m_Strip.AutoSelectAttachedControl = true;
            m_Strip.SelectedTabChanged += delegate (object sender, TabStripTabChangedEventArgs e) { SelectedTabChanged?.Invoke(this, e); };
            Controls.Add(m_Strip);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabsCollection Tabs
        {
            get { return m_Strip.Tabs; }
        }

        public TabColorScheme ColorScheme
        {
            get { return m_Strip.ColorScheme; }
        }

        public TabItem SelectedTab
        {
            get { return m_Strip.SelectedTab; }
            set { m_Strip.SelectedTab = value; }
        }

        public int SelectedTabIndex
        {
            get { return m_Strip.SelectedTabIndex; }
            set { m_Strip.SelectedTabIndex = value; }
        }

        public bool TabsVisible
        {
            get { return m_Strip.Visible; }
            set { m_Strip.Visible = value; }
        }

        public eTabStripAlignment TabAlignment
        {
            get { return m_Strip.TabAlignment; }
            set
            {
                m_Strip.TabAlignment = value;
                m_Strip.Dock = value == eTabStripAlignment.Bottom ? DockStyle.Bottom : value == eTabStripAlignment.Left ? DockStyle.Left
                    : value == eTabStripAlignment.Right ? DockStyle.Right : DockStyle.Top;
            }
        }

        /// <summary>
        /// This stub only stores the style, while DotNetBar draws tabs and panels differently for
        /// each style.
        /// </summary>
        public eTabStripStyle Style
        {
            get { return m_Strip.Style; }
            set { m_Strip.Style = value; }
        }

        public eTabLayoutType TabLayoutType
        {
            get { return m_Strip.TabLayoutType; }
            set { m_Strip.TabLayoutType = value; }
        }

        public bool CanReorderTabs
        {
            get { return m_Strip.CanReorderTabs; }
            set { m_Strip.CanReorderTabs = value; }
        }

        public Font SelectedTabFont
        {
            get { return m_Strip.SelectedTabFont; }
            set { m_Strip.SelectedTabFont = value; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The strip is docked first so that the Fill-docked panels take the rest.
            if (e.Control != m_Strip) m_Strip.SendToBack();
            m_Strip.ShowAttachedControls();
        }
    }

    /// <summary>The page of a tab, painted with its Style.</summary>
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
