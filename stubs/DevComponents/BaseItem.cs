// Stand-in for the DotNetBar item model (DevComponents.DotNetBar): items are components that a
// host control lays out, paints and hit-tests, built on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eSupportedOrientation { Horizontal, Vertical, Both }

    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed, NoSubMenus }

    public interface IPersonalizedMenuItem
    {
        eMenuVisibility MenuVisibility { get; set; }
        bool RecentlyUsed { get; set; }
    }

    /// <summary>What an item paints on: the host control and its graphics.</summary>
    public class ItemPaintArgs
    {
        public ItemPaintArgs(Control control, Graphics graphics)
        {
            Control = control;
            Graphics = graphics;
        }

        public Control Control { get; private set; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>The sub items of an item; adding one makes the owner its parent.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem m_Owner;

        public SubItemsCollection(BaseItem owner)
        {
            m_Owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                    if (item.Name == name) return item;
                return null;
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (m_Owner != null) item.Parent = m_Owner;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            item.Parent = null;
            item.ContainerControl = null;
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
            {
                item.Parent = null;
                item.ContainerControl = null;
            }
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            if (m_Owner != null) m_Owner.OnSubItemsChanged();
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false), DefaultEvent("Click")]
    public class BaseItem : Component
    {
        protected Rectangle m_Rect;
        protected eSupportedOrientation m_SupportedOrientation = eSupportedOrientation.Both;
        private object m_ContainerControl;
        private SubItemsCollection m_SubItems;
        private bool m_Visible = true;
        private bool m_Enabled = true;
        private string m_Text = "";
        private bool m_Displayed;

        public BaseItem() : this("", "") { }

        public BaseItem(string name) : this(name, "") { }

        public BaseItem(string name, string text)
        {
            Name = name;
            m_Text = text;
        }

        public event EventHandler Click;
        public event EventHandler TextChanged;
        public event EventHandler VisibleChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public string Description { get; set; }
        public string GlobalName { get; set; }
        public bool IsAccessible { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public bool CanCustomize { get; set; }
        public bool AutoCollapseOnClick { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public BaseItem Parent { get; internal set; }

        /// <summary>The item's text without markup tags such as &lt;b&gt;.</summary>
        internal string PlainText
        {
            get { return TextMarkup.Strip(m_Text); }
        }

        /// <summary>True while a host shows the item.</summary>
        public bool Displayed
        {
            get { return m_Displayed; }
            set
            {
                if (m_Displayed == value) return;
                m_Displayed = value;
                OnDisplayedChanged();
            }
        }

        public virtual string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? "";
                TextChanged?.Invoke(this, EventArgs.Empty);
                RefreshLayout();
            }
        }

        public virtual bool Visible
        {
            get { return m_Visible; }
            set
            {
                if (m_Visible == value) return;
                m_Visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
                RefreshLayout();
            }
        }

        public virtual bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                Refresh();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection SubItems
        {
            get
            {
                if (m_SubItems == null) m_SubItems = new SubItemsCollection(this);
                return m_SubItems;
            }
        }

        /// <summary>The control that hosts the item; setting it calls OnContainerChanged.</summary>
        [Browsable(false)]
        public object ContainerControl
        {
            get { return m_ContainerControl; }
            set
            {
                if (ReferenceEquals(m_ContainerControl, value)) return;
                object old = m_ContainerControl;
                m_ContainerControl = value;
                OnContainerChanged(old);
            }
        }

        [Browsable(false)]
        public Rectangle DisplayRectangle
        {
            get { return m_Rect; }
            set { m_Rect = value; }
        }

        public int WidthInternal
        {
            get { return m_Rect.Width; }
            set { m_Rect.Width = value; }
        }

        public int HeightInternal
        {
            get { return m_Rect.Height; }
            set { m_Rect.Height = value; }
        }

        protected virtual void OnContainerChanged(object objOldContainer)
        {
            foreach (BaseItem item in SubItems)
                if (item.ContainerControl == objOldContainer || item.ContainerControl == null)
                    item.ContainerControl = m_ContainerControl;
        }

        protected internal virtual void OnSubItemsChanged()
        {
            RefreshLayout();
        }

        /// <summary>Called when a host starts or stops showing the item.</summary>
        protected virtual void OnDisplayedChanged()
        {
        }

        /// <summary>A click on the item in a host; buttons with sub items open them instead.</summary>
        internal virtual void HostClick(Control host, Point p)
        {
            RaiseClick();
        }

        /// <summary>The font the item draws with: its host's font.</summary>
        internal Font HostFont
        {
            get
            {
                Control c = m_ContainerControl as Control;
                return c != null ? c.Font : SystemFonts.MenuFont;
            }
        }

        /// <summary>True when the item is shown in a drop-down menu.</summary>
        internal bool InMenu
        {
            get { return m_ContainerControl is PopupItemControl; }
        }

        /// <summary>Works out the item's size; the default is its text's size.</summary>
        public virtual void RecalcSize()
        {
            if (m_Rect.Height <= 0 || m_Rect.Width <= 0)
            {
                Size text = TextRenderer.MeasureText(m_Text ?? "", SystemFonts.MenuFont);
                if (m_Rect.Width <= 0) m_Rect.Width = text.Width + 8;
                if (m_Rect.Height <= 0) m_Rect.Height = Math.Max(text.Height + 6, 22);
            }
        }

        /// <summary>Draws the item's text in its display rectangle.</summary>
        public virtual void Paint(ItemPaintArgs pa)
        {
            TextRenderer.DrawText(pa.Graphics, m_Text ?? "", SystemFonts.MenuFont, m_Rect,
                m_Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Raises Click as a click on the item does.</summary>
        public virtual void RaiseClick()
        {
            if (!m_Enabled) return;
            if (InMenu) ItemDropDown.CloseAll();
            OnClick();
        }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public virtual BaseItem Copy()
        {
            BaseItem copy = (BaseItem)Activator.CreateInstance(GetType());
            CopyToItem(copy);
            return copy;
        }

        protected virtual void CopyToItem(BaseItem copy)
        {
            copy.Name = Name;
            copy.Text = Text;
            copy.Tag = Tag;
            copy.Tooltip = Tooltip;
            copy.Visible = Visible;
            copy.Enabled = Enabled;
            copy.IsAccessible = IsAccessible;
            copy.AccessibleRole = AccessibleRole;
            foreach (BaseItem item in SubItems)
                copy.SubItems.Add(item.Copy());
        }

        /// <summary>Repaints the host control.</summary>
        public virtual void Refresh()
        {
            Control c = m_ContainerControl as Control;
            if (c != null) c.Invalidate();
        }

        /// <summary>Lays the host control out again, as after items are shown, hidden or added.</summary>
        public void RefreshLayout()
        {
            Control c = m_ContainerControl as Control;
            if (c != null)
            {
                c.PerformLayout();
                c.Invalidate();
            }
        }
    }

    /// <summary>Shows text markup as plain text: tags are dropped, &lt;br/&gt; and div breaks become new lines.</summary>
    internal static class TextMarkup
    {
        public static string Strip(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text ?? "";
            text = System.Text.RegularExpressions.Regex.Replace(text, @"<br\s*/?>|</div>\s*", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, @"<[^>]*>", "");
            return text.Replace("\r\n", "\n").Replace("&lt;", "<").Replace("&gt;", ">").Trim();
        }
    }

    public class ImageItem : BaseItem
    {
        public ImageItem() { }

        public ImageItem(string name) : base(name) { }

        public ImageItem(string name, string text) : base(name, text) { }
    }
}
