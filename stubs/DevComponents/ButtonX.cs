// Stand-in for DotNetBar's ButtonX, LabelX and PanelEx, built on the Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A push button with DotNetBar's colour and tooltip settings.</summary>
    public class ButtonX : Button
    {
        private ToolTip m_ToolTip;
        private string m_Tooltip = "";
        private eButtonTextAlignment m_TextAlignment = eButtonTextAlignment.Center;
        private bool m_Checked;

        public ButtonX()
        {
            FlatStyle = FlatStyle.Standard;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// ColorTable, HotTrackingStyle, Style and Shape are only stored and nothing here reads
        /// them, so the button keeps the standard Windows Forms look; DotNetBar's ButtonX paints
        /// with its colour table, style and shape and changes on hover.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }
        public ShapeDescriptor Shape { get; set; }

        /// <summary>Clicking toggles Checked when set.</summary>
        public bool AutoCheckOnClick { get; set; }

        public event EventHandler CheckedChanged;

        /// <summary>A checked button is drawn with a highlighted frame.</summary>
        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value) return;
                m_Checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public eButtonTextAlignment TextAlignment
        {
            get { return m_TextAlignment; }
            set
            {
                m_TextAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string Tooltip
        {
            get { return m_Tooltip; }
            set
            {
                m_Tooltip = value ?? "";
                if (m_ToolTip == null) m_ToolTip = new ToolTip();
                m_ToolTip.SetToolTip(this, m_Tooltip);
            }
        }

        protected override bool ShowFocusCues
        {
            get { return FocusCuesEnabled && base.ShowFocusCues; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!m_Checked) return;
            using (Pen pen = new Pen(SystemColors.Highlight, 2))
                pevent.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_ToolTip != null) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A label with DotNetBar's padding, alignment and an image beside the text.</summary>
    public class LabelX : Label
    {
        private int m_PaddingLeft;
        private Image m_Image;
        private eImagePosition m_ImagePosition = eImagePosition.Left;
        private StringAlignment m_TextAlignment = StringAlignment.Near;
        private StringAlignment m_TextLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// BackgroundStyle, Style, AntiAlias and SingleLineColor are only stored and never drawn
        /// here, whereas DotNetBar's LabelX paints its background style.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// WordWrap only affects text with markup here; plain text goes to the Windows Forms Label,
        /// which wraps it whenever AutoSize is off, while DotNetBar's LabelX keeps it on one line
        /// unless WordWrap is set.
        /// </summary>
        public bool WordWrap { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool AntiAlias { get; set; }
        public Color SingleLineColor { get; set; }

        public int PaddingLeft
        {
            get { return m_PaddingLeft; }
            set
            {
                m_PaddingLeft = value;
                UpdatePadding();
            }
        }

        /// <summary>Drawn beside the text (on the side ImagePosition names).</summary>
        public new Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                UpdatePadding();
            }
        }

        public eImagePosition ImagePosition
        {
            get { return m_ImagePosition; }
            set
            {
                m_ImagePosition = value;
                UpdatePadding();
            }
        }

        public StringAlignment TextAlignment
        {
            get { return m_TextAlignment; }
            set
            {
                m_TextAlignment = value;
                UpdateAlign();
            }
        }

        public StringAlignment TextLineAlignment
        {
            get { return m_TextLineAlignment; }
            set
            {
                m_TextLineAlignment = value;
                UpdateAlign();
            }
        }

        private void UpdateAlign()
        {
            int col = (int)m_TextAlignment, row = (int)m_TextLineAlignment;
            // ContentAlignment: 1, 2, 4 on the top row; each lower row is 16 times the one above.
            TextAlign = (ContentAlignment)((1 << col) << (4 * row));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (!TextMarkup.IsMarkup(Text)) return base.GetPreferredSize(proposedSize);
            Size text = TextMarkup.Measure(Text, Font);
            return new Size(text.Width + Padding.Horizontal, text.Height + Padding.Vertical);
        }

        private void UpdatePadding()
        {
            int w = m_Image == null ? 0 : m_Image.Width + 4, h = m_Image == null ? 0 : m_Image.Height + 4;
            Padding = new Padding(m_PaddingLeft + (m_ImagePosition == eImagePosition.Left ? w : 0), m_ImagePosition == eImagePosition.Top ? h : 0,
                m_ImagePosition == eImagePosition.Right ? w : 0, m_ImagePosition == eImagePosition.Bottom ? h : 0);
            Invalidate();
        }

        /// <summary>Text with markup is drawn formatted, never with its tags.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!TextMarkup.IsMarkup(Text)) base.OnPaint(e);
            else
            {
                int align = (int)TextAlign;
                TextFormatFlags flags = ((align & 0x444) != 0 ? TextFormatFlags.Right : (align & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
                    | (align >= 0x100 ? TextFormatFlags.Bottom : align >= 0x10 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top)
                    | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
                TextMarkup.Draw(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
            }
            if (m_Image == null) return;
            int w = m_Image.Width, h = m_Image.Height;
            Point p;
            switch (m_ImagePosition)
            {
                case eImagePosition.Right: p = new Point(Width - w - 2, (Height - h) / 2); break;
                case eImagePosition.Top: p = new Point((Width - w) / 2, 2); break;
                case eImagePosition.Bottom: p = new Point((Width - w) / 2, Height - h - 2); break;
                default: p = new Point(m_PaddingLeft + 2, (Height - h) / 2); break;
            }
            e.Graphics.DrawImage(m_Image, p.X, p.Y, w, h);
        }
    }

    /// <summary>A panel painted with its Style's colours and border, showing its Text.</summary>
    public class PanelEx : Panel
    {
        private bool m_MouseOver;

        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// CanvasColor, ColorSchemeStyle, AntiAlias and DisabledBackColor are only stored, and
        /// OnPaint never reads them, while DotNetBar's PanelEx uses them when painting.
        /// </summary>
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        /// <summary>
        /// StyleMouseDown is never read, so pressing the mouse does not change the panel's look as
        /// it does in DotNetBar's PanelEx.
        /// </summary>
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public bool AntiAlias { get; set; }
        public bool DisabledBackColor { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            m_MouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            m_MouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ItemStyle current = m_MouseOver && !StyleMouseOver.BackColor1.Color.IsEmpty ? StyleMouseOver : Style;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = current.BackColor1.Resolve(BackColor);
            Color c2 = current.BackColor2.Resolve(c1);
            using (Brush b = new LinearGradientBrush(r, c1, c2, current.GradientAngle))
                e.Graphics.FillRectangle(b, r);
            if (Style.BackgroundImage != null)
                e.Graphics.DrawImage(Style.BackgroundImage, (r.Width - Style.BackgroundImage.Width) / 2, (r.Height - Style.BackgroundImage.Height) / 2);
            // Any border type other than None is drawn as the same one-pixel solid line here,
            // while DotNetBar's PanelEx draws the kind of border the type names.
            if (Style.Border != eBorderType.None)
                ControlPaint.DrawBorder(e.Graphics, r, current.BorderColor.Resolve(SystemColors.ControlDark), ButtonBorderStyle.Solid);
            if (!string.IsNullOrEmpty(Text))
            {
                Rectangle textRect = new Rectangle(r.X + Style.MarginLeft, r.Y, r.Width - Style.MarginLeft - Style.MarginRight, r.Height);
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                    | (Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                    : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left)
                    | (Style.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                TextMarkup.Draw(e.Graphics, Text, Style.Font ?? Font, textRect, Style.ForeColor.Resolve(ForeColor), flags);
            }
        }
    }
}
