// Stand-in for DotNetBar's item containers and the controls that host items (the item panel and
// the base of bars, ribbon bars and menus), on Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// ItemContainer.Arrange is the shared layout. It measures each visible item with RecalcSize
    /// and places the items in a column or a row. Rows wrap when MultiLine is set and the width is
    /// known; in a single-line row, Far or right-aligned items go to the right end and Stretch
    /// items share the spare width. Arrange then sets each item's final DisplayRectangle and calls
    /// RecalcSize again. ItemHostControl runs it from OnLayout, paints the items through
    /// PaintItems, and hit-tests the mouse for the hover highlight, tooltip and click. It also
    /// hooks each form's KeyDown once to fire the first enabled ButtonItem whose Shortcuts match
    /// the key. With AutoScroll on, ItemPanel adds a vertical scroll bar that moves the item area
    /// up by the bar's value.
    /// </summary>
    public enum eOrientation { Horizontal, Vertical }

    public enum eItemAlignment { Near, Center, Far }

    public enum eHorizontalItemsAlignment { Left, Center, Right }

    public enum eVerticalItemsAlignment { Top, Middle, Bottom }

    /// <summary>An item that lays its sub items out in a row or a column.</summary>
    public class ItemContainer : ImageItem
    {
        private const int GroupGap = 6;

        public ItemContainer() { }

        public eOrientation LayoutOrientation { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }
        public bool MultiLine { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public override void RecalcSize()
        {
            Rectangle r = Arrange(SubItems, m_Rect, LayoutOrientation, ItemSpacing,
                HorizontalItemAlignment == eHorizontalItemsAlignment.Right, MultiLine, ContainerControl, Displayed);
            m_Rect = new Rectangle(r.X, r.Y, Math.Max(r.Width, MinimumSize.Width), Math.Max(r.Height, MinimumSize.Height));
        }

        /// <summary>
        /// Only the sub items and their group lines are painted here, and BackgroundStyle is
        /// ignored, whereas DotNetBar's ItemContainer paints its background from that style.
        /// </summary>
        public override void Paint(ItemPaintArgs pa)
        {
            PaintItems(SubItems, pa, LayoutOrientation);
        }

        protected override void OnDisplayedChanged()
        {
            if (!Displayed)
                foreach (BaseItem item in SubItems)
                    item.Displayed = false;
        }

        /// <summary>The deepest shown item under the point.</summary>
        public BaseItem HitTest(Point p)
        {
            return HitTest(SubItems, p);
        }

        internal static BaseItem HitTest(IEnumerable<BaseItem> items, Point p)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible || !item.DisplayRectangle.Contains(p)) continue;
                ItemContainer inner = item as ItemContainer;
                return inner != null ? inner.HitTest(p) : item;
            }
            return null;
        }

        /// <summary>Sizes and places the shown items inside area (a zero width or height means "as
        /// needed"); returns the rectangle they take. Hidden items are marked not displayed.</summary>
        internal static Rectangle Arrange(IList<BaseItem> items, Rectangle area, eOrientation orientation, int spacing,
            bool alignRight, bool multiLine, object container, bool displayed)
        {
            List<BaseItem> shown = new List<BaseItem>();
            foreach (BaseItem item in items)
            {
                item.ContainerControl = container;
                item.Displayed = displayed && item.Visible;
                if (item.Visible) shown.Add(item);
            }
            // First pass: each item's own size.
            List<Size> sizes = new List<Size>();
            foreach (BaseItem item in shown)
            {
                int presetWidth = orientation == eOrientation.Vertical ? Math.Max(area.Width, 0) : 0;
                item.DisplayRectangle = new Rectangle(0, 0, presetWidth, 0);
                item.RecalcSize();
                sizes.Add(item.DisplayRectangle.Size);
            }
            Rectangle[] bounds = new Rectangle[shown.Count];
            int width = 0, height = 0;
            if (orientation == eOrientation.Vertical)
            {
                foreach (Size s in sizes) width = Math.Max(width, s.Width);
                width = Math.Max(width, area.Width);
                int y = area.Y;
                for (int i = 0; i < shown.Count; i++)
                {
                    if (i > 0 && shown[i].BeginGroup) y += GroupGap;
                    bounds[i] = new Rectangle(area.X, y, width, 0);
                    y += sizes[i].Height + spacing;
                }
                height = Math.Max(0, y - spacing - area.Y);
            }
            else
            {
                int x = area.X, y = area.Y, rowHeight = 0, rowStart = 0;
                List<int> farItems = new List<int>();
                for (int i = 0; i < shown.Count; i++)
                {
                    if (!multiLine && (alignRight || shown[i].ItemAlignment == eItemAlignment.Far))
                    {
                        farItems.Add(i);
                        continue;
                    }
                    if (multiLine && area.Width > 0 && x > area.X && x + sizes[i].Width > area.Right)
                    {
                        CenterRow(shown, bounds, sizes, rowStart, i, rowHeight);
                        x = area.X;
                        y += rowHeight + spacing;
                        rowHeight = 0;
                        rowStart = i;
                    }
                    if (x > area.X && shown[i].BeginGroup) x += GroupGap;
                    bounds[i] = new Rectangle(x, y, sizes[i].Width, 0);
                    x += sizes[i].Width + spacing;
                    rowHeight = Math.Max(rowHeight, sizes[i].Height);
                    width = Math.Max(width, x - spacing - area.X);
                }
                int farWidth = 0;
                foreach (int i in farItems) farWidth += sizes[i].Width + spacing;
                // Stretched items take the room left over in a row of known width.
                int free = area.Width - width - farWidth - (farItems.Count > 0 && width > 0 ? spacing : 0);
                List<int> stretch = new List<int>();
                for (int i = 0; i < shown.Count; i++)
                    if (shown[i].Stretch && !farItems.Contains(i)) stretch.Add(i);
                if (!multiLine && free > 0 && stretch.Count > 0)
                {
                    int shift = 0;
                    for (int i = 0; i < shown.Count; i++)
                    {
                        if (farItems.Contains(i)) continue;
                        bounds[i].X += shift;
                        if (stretch.Contains(i))
                        {
                            int extra = free / stretch.Count;
                            bounds[i].Width += extra;
                            shift += extra;
                        }
                    }
                    width += shift;
                }
                int fx = Math.Max(area.X + width + (width > 0 ? spacing : 0), area.Right - farWidth + spacing);
                foreach (int i in farItems)
                {
                    bounds[i] = new Rectangle(fx, y, sizes[i].Width, 0);
                    fx += sizes[i].Width + spacing;
                    rowHeight = Math.Max(rowHeight, sizes[i].Height);
                }
                if (farItems.Count > 0) width = Math.Max(width, fx - spacing - area.X);
                if (!multiLine) rowHeight = Math.Max(rowHeight, area.Height);
                CenterRow(shown, bounds, sizes, rowStart, shown.Count, rowHeight);
                height = y + rowHeight - area.Y;
            }
            // Second pass: the items at their places.
            for (int i = 0; i < shown.Count; i++)
            {
                shown[i].DisplayRectangle = bounds[i];
                shown[i].RecalcSize();
            }
            return new Rectangle(area.X, area.Y, Math.Max(width, area.Width), Math.Max(height, area.Height));
        }

        /// <summary>Centres the items of a row vertically; containers stay at the top.</summary>
        private static void CenterRow(List<BaseItem> shown, Rectangle[] bounds, List<Size> sizes, int from, int to, int rowHeight)
        {
            for (int i = from; i < to; i++)
                if (!(shown[i] is ItemContainer)) bounds[i].Y += (rowHeight - sizes[i].Height) / 2;
        }

        /// <summary>Paints the shown items and a separator line before each that begins a group.</summary>
        internal static void PaintItems(IList<BaseItem> items, ItemPaintArgs pa, eOrientation orientation)
        {
            bool first = true;
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                Rectangle r = item.DisplayRectangle;
                if (!first && item.BeginGroup)
                {
                    if (orientation == eOrientation.Vertical)
                        pa.Graphics.DrawLine(SystemPens.ControlDark, r.X + 2, r.Y - GroupGap / 2, r.Right - 2, r.Y - GroupGap / 2);
                    else
                        pa.Graphics.DrawLine(SystemPens.ControlDark, r.X - GroupGap / 2, r.Y + 2, r.X - GroupGap / 2, r.Bottom - 2);
                }
                item.Paint(pa);
                first = false;
            }
        }
    }

    /// <summary>A container listing items (such as the recent tickets); it is at least MinimumSize big.</summary>
    public class GalleryContainer : ItemContainer
    {
        /// <summary>
        /// These only store a value in this stub: no gallery popup opens and no scroll bars are
        /// added, unlike DotNetBar's GalleryContainer.
        /// </summary>
        public bool EnableGalleryPopup { get; set; } = true;
        public bool PopupUsesStandardScrollbars { get; set; } = true;
    }

    /// <summary>The base of the controls that show items: it lays them out, paints them, marks the
    /// one under the mouse, shows its tooltip and passes clicks to it.</summary>
    public class ItemHostControl : Control
    {
        private BaseItem m_Hot;
        private ToolTip m_ToolTip;
        private readonly ItemContainer m_Root = new ItemContainer();

        public ItemHostControl()
        {
            m_Root.ContainerControl = this;
            m_Root.Displayed = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The items the control shows.</summary>
        public SubItemsCollection Items
        {
            get { return HostItems; }
        }

        public int ItemSpacing
        {
            get { return m_Root.ItemSpacing; }
            set { m_Root.ItemSpacing = value; }
        }

        internal eOrientation HostOrientation
        {
            get { return m_Root.LayoutOrientation; }
            set
            {
                m_Root.LayoutOrientation = value;
                PerformLayout();
            }
        }

        internal virtual SubItemsCollection HostItems
        {
            get { return m_Root.SubItems; }
        }

        /// <summary>The size the items took at the last layout.</summary>
        internal Size ContentSize { get; private set; }

        /// <summary>Where the items go; a zero width or height means "as needed".</summary>
        internal virtual Rectangle ItemArea
        {
            get { return new Rectangle(Padding.Left, Padding.Top, Math.Max(ClientSize.Width - Padding.Horizontal, 0), 0); }
        }

        internal BaseItem HotItem
        {
            get { return m_Hot; }
        }

        /// <summary>Lays the items out again and repaints, as after items are shown or hidden.</summary>
        public void RecalcLayout()
        {
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ArrangeItems();
            Invalidate();
        }

        internal virtual void ArrangeItems()
        {
            Rectangle area = ItemArea;
            Rectangle r = ItemContainer.Arrange(HostItems, area, HostOrientation, ItemSpacing, false, m_Root.MultiLine, this, true);
            ContentSize = r.Size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if ((m_Hot is ButtonItem || m_Hot is CheckBoxItem) && m_Hot.Enabled && Enabled)
                ItemDraw.Highlight(e.Graphics, m_Hot.DisplayRectangle, false);
            ItemContainer.PaintItems(HostItems, new ItemPaintArgs(this, e.Graphics), HostOrientation);
        }

        internal virtual BaseItem HitTest(Point p)
        {
            return ItemContainer.HitTest(HostItems, p);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BaseItem item = HitTest(e.Location);
            if (item == m_Hot) return;
            m_Hot = item;
            Invalidate();
            string tip = item != null ? item.Tooltip : null;
            if (string.IsNullOrEmpty(tip))
            {
                if (m_ToolTip != null) m_ToolTip.SetToolTip(this, "");
                return;
            }
            if (m_ToolTip == null) m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(this, TextMarkup.Strip(tip));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_Hot = null;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            BaseItem item = HitTest(e.Location);
            // A click may open a window that takes the mouse, so the hover highlight goes first.
            m_Hot = null;
            Invalidate();
            if (item != null && item.Enabled) item.HostClick(this, e.Location);
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Form, object> s_ShortcutForms =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Form, object>();

        /// <summary>Watches the keys pressed in the host's form (its MDI children included), once a form.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            object watched;
            if (form == null || s_ShortcutForms.TryGetValue(form, out watched)) return;
            s_ShortcutForms.Add(form, form);
            form.KeyPreview = true;
            form.KeyDown += Form_KeyDown;
        }

        /// <summary>A key pressed in the form raises the click of the enabled item, anywhere in the
        /// form's item hosts, whose Shortcuts hold that key (Ctrl+Shift+N is CtrlShiftN).</summary>
        private static void Form_KeyDown(object sender, KeyEventArgs e)
        {
            eShortcut key;
            string name = (e.Control ? "Ctrl" : "") + (e.Shift ? "Shift" : "") + (e.Alt ? "Alt" : "") + e.KeyCode;
            if (e.Handled || !Enum.TryParse(name, out key) || key == eShortcut.None) return;
            ButtonItem item = FindShortcut(((Control)sender).Controls, key);
            if (item == null) return;
            e.Handled = e.SuppressKeyPress = true;
            item.RaiseClick();
        }

        private static ButtonItem FindShortcut(Control.ControlCollection controls, eShortcut key)
        {
            foreach (Control c in controls)
            {
                ItemHostControl host = c as ItemHostControl;
                ButtonItem item = host != null ? FindShortcut(host.HostItems, key) : null;
                if ((item = item ?? FindShortcut(c.Controls, key)) != null) return item;
            }
            return null;
        }

        private static ButtonItem FindShortcut(SubItemsCollection items, eShortcut key)
        {
            foreach (BaseItem item in items)
            {
                ButtonItem button = item as ButtonItem;
                if (button != null && button.Enabled && button.Shortcuts.Contains(key)) return button;
                if ((button = FindShortcut(item.SubItems, key)) != null) return button;
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_ToolTip != null) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A control that shows items in a column (or a row) and raises their Click.</summary>
    public class ItemPanel : ItemHostControl
    {
        public ItemPanel()
        {
            HostOrientation = eOrientation.Vertical;
            BackColor = Color.White;
        }

        public eOrientation LayoutOrientation
        {
            get { return HostOrientation; }
            set { HostOrientation = value; }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string LicenseKey { get; set; }

        /// <summary>Shows a scroll bar when the items are taller than the panel.</summary>
        public bool AutoScroll { get; set; }

        private VScrollBar m_Scroll;
        private bool m_ScrollShown;

        internal override Rectangle ItemArea
        {
            get
            {
                int top = m_ScrollShown ? -m_Scroll.Value : 0;
                int scrollWidth = m_ScrollShown ? m_Scroll.Width : 0;
                return new Rectangle(Padding.Left, Padding.Top + top, Math.Max(ClientSize.Width - Padding.Horizontal - scrollWidth, 0), 0);
            }
        }

        internal override void ArrangeItems()
        {
            base.ArrangeItems();
            if (!AutoScroll) return;
            bool need = ContentSize.Height > ClientSize.Height;
            if (m_Scroll == null)
            {
                if (!need) return;
                m_Scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
                m_Scroll.ValueChanged += delegate { PerformLayout(); };
                Controls.Add(m_Scroll);
            }
            if (m_ScrollShown != need)
            {
                m_ScrollShown = need;
                m_Scroll.Visible = need;
                if (!need) m_Scroll.Value = 0;
                base.ArrangeItems();
            }
            m_Scroll.Maximum = Math.Max(ContentSize.Height, 1);
            m_Scroll.LargeChange = Math.Max(ClientSize.Height, 1);
            m_Scroll.SmallChange = 20;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!m_ScrollShown) return;
            int max = Math.Max(m_Scroll.Maximum - m_Scroll.LargeChange + 1, 0);
            m_Scroll.Value = Math.Max(0, Math.Min(max, m_Scroll.Value - e.Delta / 120 * m_Scroll.SmallChange));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Of BackgroundStyle, only BackColor and BorderColor are used here, as a flat fill and
            // a one-pixel frame, whereas DotNetBar's ElementStyle also draws gradients and rounded
            // corners.
            Color back = BackgroundStyle.BackColor.IsEmpty ? BackColor : BackgroundStyle.BackColor;
            if (back.A > 0)
                using (Brush b = new SolidBrush(back))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaint(e);
            if (!BackgroundStyle.BorderColor.IsEmpty)
                using (Pen p = new Pen(BackgroundStyle.BorderColor))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}
