// Stand-in for DotNetBar's item containers and the item panel that hosts them, on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eOrientation { Horizontal, Vertical }

    public enum eItemAlignment { Near, Center, Far }

    /// <summary>An item that lays its sub items out in a row or a column.</summary>
    public class ItemContainer : ImageItem
    {
        public ItemContainer() { }

        public eOrientation LayoutOrientation { get; set; }
        public int ItemSpacing { get; set; }

        public override void RecalcSize()
        {
            Rectangle area = m_Rect;
            int x = area.X, y = area.Y, width = 0, height = 0;
            foreach (BaseItem item in SubItems)
            {
                item.ContainerControl = ContainerControl;
                item.Displayed = Displayed && item.Visible;
                if (!item.Visible) continue;
                if (LayoutOrientation == eOrientation.Vertical)
                {
                    item.DisplayRectangle = new Rectangle(x, y, Math.Max(area.Width, 0), 0);
                    item.RecalcSize();
                    y += item.HeightInternal + ItemSpacing;
                    width = Math.Max(width, item.WidthInternal);
                    height = y - area.Y;
                }
                else
                {
                    item.DisplayRectangle = new Rectangle(x, y, 0, 0);
                    item.RecalcSize();
                    x += item.WidthInternal + ItemSpacing;
                    height = Math.Max(height, item.HeightInternal);
                    width = x - area.X;
                }
            }
            m_Rect = new Rectangle(area.X, area.Y, Math.Max(area.Width, width), height);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            foreach (BaseItem item in SubItems)
                if (item.Visible) item.Paint(pa);
        }

        /// <summary>The deepest shown item under the point.</summary>
        public BaseItem HitTest(Point p)
        {
            foreach (BaseItem item in SubItems)
            {
                if (!item.Visible || !item.DisplayRectangle.Contains(p)) continue;
                ItemContainer inner = item as ItemContainer;
                return inner != null ? inner.HitTest(p) : item;
            }
            return null;
        }
    }

    /// <summary>A control that shows items in a column (or a row) and raises their Click.</summary>
    public class ItemPanel : Control
    {
        private readonly ItemContainer m_Root = new ItemContainer();

        public ItemPanel()
        {
            m_Root.LayoutOrientation = eOrientation.Vertical;
            m_Root.ContainerControl = this;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        public SubItemsCollection Items
        {
            get { return m_Root.SubItems; }
        }

        public eOrientation LayoutOrientation
        {
            get { return m_Root.LayoutOrientation; }
            set { m_Root.LayoutOrientation = value; }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            m_Root.Displayed = Visible;
            m_Root.DisplayRectangle = new Rectangle(Padding.Left, Padding.Top, Math.Max(ClientSize.Width - Padding.Horizontal, 0), 0);
            m_Root.RecalcSize();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            m_Root.Paint(new ItemPaintArgs(this, e.Graphics));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            BaseItem item = m_Root.HitTest(e.Location);
            if (item != null) item.RaiseClick();
        }
    }
}
