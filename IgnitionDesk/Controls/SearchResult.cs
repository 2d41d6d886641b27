/*
 * Draws one search hit itself and repaints on every change. Each text setter stores "" in place of
 * null and invalidates, and mouse enter and leave flip a hover flag that OnPaint reads. OnPaint
 * lays the content out in fixed bands: a 16 px image at the top left, then title, location and
 * wrapped body text in a column to its right. Hovering adds a light blue background and underlines
 * the title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Controls
{
    /// <summary>
    /// One hit in the search window: an image, a title, where the hit lives and a few lines of
    /// its text. The whole panel is clickable and raises Click.
    /// </summary>
    public class SearchResult : Control
    {
        /// <summary>
        /// These hold "" rather than null because the setters coalesce, so OnPaint can hand them
        /// straight to DrawText.
        /// </summary>
        private string m_TitleText = "";
        private string m_LocationText = "";
        private string m_BodyText = "";
        private Image m_SearchImage;
        /// <summary>
        /// Only OnMouseEnter and OnMouseLeave change this; OnPaint reads it to choose the
        /// background and the title style.
        /// </summary>
        private bool m_Hover;

        public SearchResult()
        {
            // Double buffering with all painting in WM_PAINT keeps the hover repaint from
            // flickering. ResizeRedraw repaints the whole control on resize, which the body band
            // needs because its height follows Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Font = new Font("Verdana", 8.25F);
            Cursor = Cursors.Hand;
            Size = new Size(300, 66);
        }

        public string TitleText
        {
            get { return m_TitleText; }
            set { m_TitleText = value ?? ""; Invalidate(); }
        }

        public string LocationText
        {
            get { return m_LocationText; }
            set { m_LocationText = value ?? ""; Invalidate(); }
        }

        public string BodyText
        {
            get { return m_BodyText; }
            set { m_BodyText = value ?? ""; Invalidate(); }
        }

        /// <summary>
        /// The address a click on a web result opens; only stored here.
        /// </summary>
        public string LocationURL { get; set; }

        public Image SearchImage
        {
            get { return m_SearchImage; }
            set { m_SearchImage = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            m_Hover = true;
            // Invalidating forces a repaint so the hover background and underline show at once.
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            m_Hover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (m_Hover)
            {
                using (Brush back = new SolidBrush(Color.FromArgb(232, 240, 251)))
                {
                    g.FillRectangle(back, ClientRectangle);
                }
            }
            if (m_SearchImage != null)
            {
                // The image is scaled into a 16x16 square at (4,4) whatever its own size.
                g.DrawImage(m_SearchImage, 4, 4, 16, 16);
            }

            int left = 26;
            // The text column starts at 26, past the image's 4 + 16 pixels plus a gap, and keeps a
            // 4 px right margin. At the default width of 300 this gives 300 - 26 - 4 = 270.
            int width = Width - left - 4;
            TextFormatFlags line = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            // A derived font is created for each paint and disposed after the title is drawn. The
            // title is always bold and is also underlined while hovered.
            using (Font titleFont = new Font(Font, m_Hover ? FontStyle.Bold | FontStyle.Underline : FontStyle.Bold))
            {
                TextRenderer.DrawText(g, m_TitleText, titleFont, new Rectangle(left, 4, width, 16), Color.FromArgb(21, 66, 139), line);
            }
            TextRenderer.DrawText(g, m_LocationText, Font, new Rectangle(left, 20, width, 14), Color.SeaGreen, line);
            // The body takes the rest of the height: the default 66 gives 66 - 36 = 30 px. Text
            // wraps at word breaks and ends with an ellipsis where it runs out of room.
            TextRenderer.DrawText(g, m_BodyText, Font, new Rectangle(left, 34, width, Height - 36), Color.DimGray,
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
        }
    }
}
