// Stand-in for DotNetBar's CheckBoxX, ListViewEx, ReflectionImage and RibbonClientPanel, built on
// the Windows Forms CheckBox, ListView and Panel.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box; with CheckBoxStyle RadioButton it is drawn and behaves as a radio button
    /// among the radio-style CheckBoxX controls of the same parent.</summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle m_CheckBoxStyle;

        public CheckBoxX()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool FocusCuesEnabled { get; set; } = true;
        /// <summary>
        /// CheckValue is only stored and does not follow Checked here, while DotNetBar's CheckBoxX
        /// sets it from the checked state.
        /// </summary>
        public object CheckValue { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return m_CheckBoxStyle; }
            set
            {
                m_CheckBoxStyle = value;
                AutoCheck = value == eCheckBoxStyle.CheckBox;
                Invalidate();
            }
        }

        protected override bool ShowFocusCues
        {
            get { return FocusCuesEnabled && base.ShowFocusCues; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_CheckBoxStyle == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && m_CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    CheckBoxX other = c as CheckBoxX;
                    if (other != null && other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_CheckBoxStyle != eCheckBoxStyle.RadioButton)
            {
                base.OnPaint(e);
                return;
            }
            Rectangle box = new Rectangle(0, (Height - 13) / 2, 13, 13);
            ControlPaint.DrawRadioButton(e.Graphics, box, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
            Rectangle text = new Rectangle(17, 0, Math.Max(Width - 17, 0), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    public class ListViewEx : ListView
    {
        /// <summary>
        /// The border style is kept but never drawn; the ListView keeps its Windows Forms border,
        /// unlike DotNetBar's ListViewEx.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>Shows its Image at the top with a faded mirror copy under it.</summary>
    public class ReflectionImage : Control
    {
        private Image m_Image;
        private Bitmap m_Mirror;

        public ReflectionImage()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// BackgroundStyle is only stored; OnPaint draws no background or border from it, unlike
        /// DotNetBar's ReflectionImage.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                if (m_Mirror != null) m_Mirror.Dispose();
                m_Mirror = null;
                if (value != null)
                {
                    m_Mirror = new Bitmap(value);
                    m_Mirror.RotateFlip(RotateFlipType.RotateNoneFlipY);
                }
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Image == null) return;
            int w = Math.Min(m_Image.Width, Width), h = Math.Min(m_Image.Height, Height);
            int x = (Width - w) / 2;
            e.Graphics.DrawImage(m_Image, x, 0, w, h);
            int mirror = Math.Min(h, Height - h);
            if (mirror <= 0) return;
            using (ImageAttributes faded = new ImageAttributes())
            {
                faded.SetColorMatrix(new ColorMatrix { Matrix33 = 0.25f });
                e.Graphics.DrawImage(m_Mirror, new Rectangle(x, h, w, mirror), 0, 0, m_Mirror.Width, mirror * m_Mirror.Height / h, GraphicsUnit.Pixel, faded);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_Mirror != null) m_Mirror.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>The client area panel of a ribbon form; its Style is kept as set.</summary>
    public class RibbonClientPanel : System.Windows.Forms.Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
    }
}
