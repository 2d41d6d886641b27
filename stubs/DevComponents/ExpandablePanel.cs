// Stand-in for DotNetBar's ExpandablePanel and ExpandableSplitter: a panel with a title bar that
// collapses to the title and back, and a splitter whose click hides or shows a control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Collapsing the panel saves its bounds in ExpandedBounds and shrinks it to TitleHeight, and
    /// the bounds override keeps it at that height. Expanding restores the saved height and raises
    /// ExpandedChanged, which says whether code or the mouse made the change. The splitter flips a
    /// flag on a left click released within 3 pixels of where it was pressed, and shows or hides
    /// ExpandableControl to match.
    /// </summary>
    public enum eSplitterStyle { Default, Mozilla, Office2003, Office2007 }

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(eEventSource source, bool newExpandedValue)
        {
            EventSource = source;
            NewExpandedValue = newExpandedValue;
        }

        public eEventSource EventSource { get; private set; }
        public bool NewExpandedValue { get; private set; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>A panel under a title bar; collapsed it is only as high as the title bar.</summary>
    public class ExpandablePanel : PanelEx
    {
        private bool m_Expanded = true;
        private int m_TitleHeight = 26;
        private string m_TitleText = "";
        private Rectangle m_ExpandedBounds;

        public event ExpandChangeEventHandler ExpandedChanged;

        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public ButtonItem ExpandButton { get; } = new ButtonItem();
        public Image ButtonImageCollapse { get; set; }
        public Image ButtonImageExpand { get; set; }
        public bool ExpandButtonVisible { get; set; } = true;
        public bool ExpandOnTitleClick { get; set; }

        /// <summary>The bounds the panel takes again when it expands.</summary>
        public Rectangle ExpandedBounds
        {
            get { return m_ExpandedBounds; }
            set { m_ExpandedBounds = value; }
        }

        /// <summary>The title; text markup such as &lt;b&gt; is shown as plain text.</summary>
        public string TitleText
        {
            get { return m_TitleText; }
            set
            {
                m_TitleText = value ?? "";
                Invalidate();
            }
        }

        public int TitleHeight
        {
            get { return m_TitleHeight; }
            set
            {
                m_TitleHeight = value;
                if (!m_Expanded) Height = value;
                PerformLayout();
                Invalidate();
            }
        }

        public bool Expanded
        {
            get { return m_Expanded; }
            set { SetExpanded(value, eEventSource.Code); }
        }

        /// <summary>Children are laid out under the title bar.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + m_TitleHeight, r.Width, Math.Max(r.Height - m_TitleHeight, 0));
            }
        }

        private Rectangle ButtonRect
        {
            get { return new Rectangle(Width - m_TitleHeight, 2, m_TitleHeight - 4, m_TitleHeight - 4); }
        }

        private void SetExpanded(bool value, eEventSource source)
        {
            if (value == m_Expanded) return;
            m_Expanded = value;
            if (value)
            {
                if (m_ExpandedBounds.Height > m_TitleHeight) Height = m_ExpandedBounds.Height;
            }
            else
            {
                m_ExpandedBounds = Bounds;
                Height = m_TitleHeight;
            }
            Invalidate();
            ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(source, value));
        }

        /// <summary>A collapsed panel keeps the title bar's height.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!m_Expanded) height = m_TitleHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || e.Y >= m_TitleHeight) return;
            if (ExpandOnTitleClick || (ExpandButtonVisible && ButtonRect.Contains(e.Location)))
                SetExpanded(!m_Expanded, eEventSource.Mouse);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, m_TitleHeight);
            if (title.Width <= 0) return;
            Color c1 = TitleStyle.BackColor1.Resolve(SystemColors.ControlLight);
            if (c1.A > 0)
            {
                using (Brush b = new SolidBrush(c1))
                    e.Graphics.FillRectangle(b, title);
            }
            if (TitleStyle.Border != eBorderType.None)
                ControlPaint.DrawBorder(e.Graphics, title, TitleStyle.BorderColor.Resolve(SystemColors.ControlDark), ButtonBorderStyle.Solid);
            if (Style.Border != eBorderType.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Style.BorderColor.Resolve(SystemColors.ControlDark), ButtonBorderStyle.Solid);
            int left = TitleStyle.MarginLeft + 2, right = 4 + (ExpandButtonVisible ? m_TitleHeight : 0);
            if (ExpandButtonVisible)
            {
                Rectangle b = ButtonRect;
                Image image = m_Expanded ? ButtonImageCollapse : ButtonImageExpand;
                if (image != null)
                    e.Graphics.DrawImage(image, b.X + (b.Width - image.Width) / 2, b.Y + (b.Height - image.Height) / 2, image.Width, image.Height);
                else
                    ControlPaint.DrawScrollButton(e.Graphics, b, m_Expanded ? ScrollButton.Up : ScrollButton.Down, ButtonState.Flat);
            }
            Rectangle textRect = new Rectangle(left, 0, Math.Max(Width - left - right, 0), m_TitleHeight);
            TextMarkup.Draw(e.Graphics, m_TitleText, TitleStyle.Font ?? Font, textRect, TitleStyle.ForeColor.Resolve(ForeColor),
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A splitter; a click on it (without dragging) hides or shows ExpandableControl.</summary>
    public class ExpandableSplitter : Splitter
    {
        private bool m_Expanded = true;
        private Point m_DownAt;

        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Control ExpandableControl { get; set; }
        /// <summary>
        /// In this stub, Style and every scheme-part, grip and Hot colour are only stored, and
        /// painting uses just BackColor2 and ExpandFillColor, whereas DotNetBar's splitter paints
        /// with them.
        /// </summary>
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_DownAt = e.Location;
            if (m_Expanded) base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || Math.Abs(e.X - m_DownAt.X) >= 3 || Math.Abs(e.Y - m_DownAt.Y) >= 3) return;
            m_Expanded = !m_Expanded;
            if (ExpandableControl != null) ExpandableControl.Visible = m_Expanded;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush b = new SolidBrush(BackColor2.IsEmpty ? SystemColors.ControlDark : BackColor2))
                e.Graphics.FillRectangle(b, r);
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            Rectangle grip = horizontal ? new Rectangle(r.Width / 2 - 20, 0, 40, r.Height) : new Rectangle(0, r.Height / 2 - 20, r.Width, 40);
            using (Brush b = new SolidBrush(ExpandFillColor.IsEmpty ? SystemColors.ControlText : ExpandFillColor))
                e.Graphics.FillRectangle(b, grip);
        }
    }
}
