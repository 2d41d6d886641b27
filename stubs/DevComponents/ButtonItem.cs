// Stand-in for DotNetBar's ButtonItem: a button drawn by its host (bar, ribbon bar, menu) with
// an image, text, a checked (pressed) state, option groups and sub items shown as a drop-down.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }

    public enum eImagePosition { Left, Right, Top, Bottom }

    public enum ePopupSide { Default, Left, Right, Top, Bottom }

    /// <summary>
    /// Only five shortcuts exist in this stub, while DotNetBar's eShortcut lists many function-key,
    /// Ctrl, Shift and Alt combinations.
    /// </summary>
    public enum eShortcut { None, CtrlF, CtrlN, CtrlS, CtrlShiftN }

    public class PopupOpenEventArgs : EventArgs { }

    /// <summary>Holds the delegate type of the PopupOpen events.</summary>
    public class DotNetBarManager : Component
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
    }

    public class ButtonItem : ImageItem
    {
        private const int ArrowWidth = 12;
        private bool m_Checked;
        private bool m_Expanded;
        private Image m_Image;
        private Font m_BoldFont;

        public ButtonItem() { }

        public ButtonItem(string name) : base(name) { }

        public ButtonItem(string name, string text) : base(name, text) { }

        public event EventHandler ExpandChange;
        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        public bool AutoCheckOnClick { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public string OptionGroup { get; set; } = "";
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Image ImageSmall { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        /// <summary>
        /// ColorTable is stored but never read by Paint, which always draws the checked or expanded
        /// state in the fixed orange of ItemDraw.Highlight; in DotNetBar this value picks the
        /// button's colour scheme.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public bool FontBold { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public ePopupSide PopupSide { get; set; }
        public int PopupWidth { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public eMenuVisibility MenuVisibility { get; set; }
        public ShapeDescriptor Shape { get; set; }
        /// <summary>
        /// The item itself does not react to these keys in this stub; in DotNetBar pressing a
        /// listed shortcut clicks the item.
        /// </summary>
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        public Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                RefreshLayout();
            }
        }

        /// <summary>Drawn pressed; checking an item of an option group unchecks the others.</summary>
        public virtual bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value) return;
                m_Checked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && Parent != null)
                    foreach (BaseItem item in Parent.SubItems)
                    {
                        ButtonItem other = item as ButtonItem;
                        if (other != null && other != this && other.OptionGroup == OptionGroup) other.Checked = false;
                    }
                Refresh();
            }
        }

        /// <summary>True while the item's sub items are shown in a drop-down.</summary>
        public bool Expanded
        {
            get { return m_Expanded; }
            internal set
            {
                if (m_Expanded == value) return;
                m_Expanded = value;
                Refresh();
                ExpandChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void RaiseClick()
        {
            if (!Enabled) return;
            if (AutoCheckOnClick) Checked = string.IsNullOrEmpty(OptionGroup) ? !Checked : true;
            base.RaiseClick();
        }

        /// <summary>Shows the sub items as a drop-down menu at a point on the screen.</summary>
        public void Popup(Point screenPoint)
        {
            ShowPopup(null, screenPoint, false);
        }

        /// <summary>Raises PopupOpen, then shows the sub items below (or above) the screen point.</summary>
        internal void ShowPopup(Control host, Point screenPoint, bool above)
        {
            PopupOpen?.Invoke(this, new PopupOpenEventArgs());
            ItemDropDown.Open(this, host, screenPoint, above);
        }

        internal bool HasShownSubItems
        {
            get
            {
                foreach (BaseItem item in SubItems)
                    if (item.Visible) return true;
                return false;
            }
        }

        private bool ShowsArrow
        {
            get { return ShowSubItems && HasShownSubItems; }
        }

        internal override void HostClick(Control host, Point p)
        {
            bool inArrow = ImagePosition == eImagePosition.Top ? p.Y > m_Rect.Bottom - ArrowWidth : p.X > m_Rect.Right - ArrowWidth;
            if (HasShownSubItems && (AutoExpandOnClick || InMenu || inArrow))
            {
                if (ItemDropDown.JustClosed(this)) return;
                Point at = InMenu ? new Point(m_Rect.Right, m_Rect.Top)
                    : PopupSide == ePopupSide.Top ? new Point(m_Rect.Left, m_Rect.Top)
                    : new Point(m_Rect.Left, m_Rect.Bottom);
                ShowPopup(host, host.PointToScreen(at), PopupSide == ePopupSide.Top && !InMenu);
                return;
            }
            RaiseClick();
        }

        /// <summary>Where the image was drawn at the last paint.</summary>
        internal Rectangle ImageBounds { get; private set; }

        /// <summary>The image drawn: Image, else ImageSmall; a blank (fully transparent) image
        /// counts as none, so that the text shows instead.</summary>
        private Image ShownImage
        {
            get
            {
                if (m_Image != null && !ItemDraw.IsBlank(m_Image)) return m_Image;
                return ImageSmall != null && !ItemDraw.IsBlank(ImageSmall) ? ImageSmall : null;
            }
        }

        private Size ImageSize
        {
            get
            {
                Image img = ShownImage;
                if (img == null) return Size.Empty;
                return ImageFixedSize.IsEmpty ? img.Size : ImageFixedSize;
            }
        }

        private bool ShowsText
        {
            get
            {
                return PlainText.Length > 0 && (ShownImage == null || InMenu || ButtonStyle != eButtonStyle.Default
                    || ImagePosition == eImagePosition.Top || ImagePosition == eImagePosition.Bottom);
            }
        }

        internal Font ItemFont
        {
            get
            {
                if (!FontBold) return HostFont;
                if (m_BoldFont == null || m_BoldFont.Size != HostFont.Size) m_BoldFont = new Font(HostFont, FontStyle.Bold);
                return m_BoldFont;
            }
        }

        private bool ImageAbove
        {
            get { return !InMenu && (ImagePosition == eImagePosition.Top || ImagePosition == eImagePosition.Bottom); }
        }

        public override void RecalcSize()
        {
            Size img = ImageSize;
            Size text = ShowsText ? TextMarkup.Measure(Text, ItemFont) : Size.Empty;
            int arrow = ShowsArrow ? ArrowWidth : 0;
            int w, h;
            if (ImageAbove)
            {
                w = Math.Max(Math.Max(img.Width, text.Width) + 10, 24);
                h = img.Height + text.Height + 10 + (arrow > 0 ? 8 : 0);
            }
            else
            {
                int gutter = InMenu ? Math.Max(img.Width + 8, 26) : (img.Width > 0 ? img.Width + 6 : 4);
                w = gutter + (text.Width > 0 ? text.Width + 6 : 0) + arrow;
                h = Math.Max(Math.Max(img.Height, text.Height) + 6, 22);
            }
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, Math.Max(m_Rect.Width, w), h);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Graphics g = pa.Graphics;
            Rectangle r = m_Rect;
            bool enabled = Enabled && pa.Control.Enabled;
            if (m_Checked || m_Expanded) ItemDraw.Highlight(g, r, true);
            Size imgSize = ImageSize;
            Image img = ShownImage;
            int arrow = ShowsArrow ? ArrowWidth : 0;
            Rectangle imgRect, textRect;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (ImageAbove)
            {
                imgRect = new Rectangle(r.X + (r.Width - imgSize.Width) / 2, r.Y + 4, imgSize.Width, imgSize.Height);
                textRect = new Rectangle(r.X, imgRect.Bottom + 2, r.Width, r.Bottom - imgRect.Bottom - 4 - (arrow > 0 ? 8 : 0));
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else
            {
                int gutter = InMenu ? Math.Max(imgSize.Width + 8, 26) : (imgSize.Width > 0 ? imgSize.Width + 6 : 4);
                imgRect = new Rectangle(r.X + (InMenu ? (gutter - imgSize.Width) / 2 : 3), r.Y + (r.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                textRect = new Rectangle(r.X + gutter, r.Y, r.Width - gutter - arrow, r.Height);
            }
            ImageBounds = imgRect;
            if (img != null)
            {
                if (enabled) g.DrawImage(img, imgRect);
                else
                    using (Bitmap scaled = new Bitmap(img, imgRect.Size))
                        ControlPaint.DrawImageDisabled(g, scaled, imgRect.X, imgRect.Y, Color.Transparent);
            }
            if (ShowsText)
            {
                Color color = !enabled ? SystemColors.GrayText : ForeColor.IsEmpty ? ItemDraw.TextColor(pa.Control) : ForeColor;
                TextMarkup.Draw(g, Text, ItemFont, textRect, color, flags);
            }
            if (arrow > 0)
            {
                Rectangle a = ImageAbove ? new Rectangle(r.X, r.Bottom - 12, r.Width, 10)
                    : new Rectangle(r.Right - ArrowWidth, r.Y, ArrowWidth, r.Height);
                ItemDraw.Arrow(g, a, InMenu, enabled ? SystemColors.ControlText : SystemColors.GrayText);
            }
        }

        /// <summary>
        /// Only the images, button style and image position are added to the base copy here, while
        /// DotNetBar's ButtonItem copy also carries settings such as Checked, OptionGroup and the
        /// shortcuts.
        /// </summary>
        protected override void CopyToItem(BaseItem copy)
        {
            base.CopyToItem(copy);
            ButtonItem b = (ButtonItem)copy;
            b.Image = Image;
            b.ImageSmall = ImageSmall;
            b.ButtonStyle = ButtonStyle;
            b.ImagePosition = ImagePosition;
        }
    }

    /// <summary>Plain drawing shared by the items: hover/pressed backgrounds and drop-down arrows.</summary>
    internal static class ItemDraw
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, object> s_Blank =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Image, object>();

        /// <summary>True for a small bitmap whose pixels are all fully transparent.</summary>
        public static bool IsBlank(Image image)
        {
            return s_Blank.GetValue(image, delegate (Image img)
            {
                Bitmap b = img as Bitmap;
                if (b == null || b.Width > 64 || b.Height > 64) return false;
                for (int y = 0; y < b.Height; y++)
                    for (int x = 0; x < b.Width; x++)
                        if (b.GetPixel(x, y).A != 0) return false;
                return true;
            }) is bool blank && blank;
        }

        public static void Highlight(Graphics g, Rectangle r, bool pressed)
        {
            if (r.Width <= 1 || r.Height <= 1) return;
            Color fill = pressed ? Color.FromArgb(255, 200, 120) : Color.FromArgb(255, 236, 181);
            Color border = pressed ? Color.FromArgb(194, 138, 48) : Color.FromArgb(230, 190, 110);
            using (Brush b = new SolidBrush(fill))
                g.FillRectangle(b, r.X, r.Y, r.Width - 1, r.Height - 1);
            using (Pen p = new Pen(border))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        /// <summary>A small triangle in the middle of r, pointing down (or right).</summary>
        public static void Arrow(Graphics g, Rectangle r, bool pointRight, Color color)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            Point[] pts = pointRight
                ? new[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (Brush b = new SolidBrush(color))
                g.FillPolygon(b, pts);
        }

        /// <summary>The text colour of a host: white on the dark ribbon scheme, else black.</summary>
        public static Color TextColor(Control host)
        {
            return host is RibbonControl && Scheme.Dark ? Color.White : SystemColors.ControlText;
        }
    }
}
