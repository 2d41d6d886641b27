// Stand-in for DotNetBar's simple items: LabelItem, CheckBoxItem, ProgressBarItem and
// ColorPickerDropDown, drawn by the control that hosts them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public class CheckBoxChangeEventArgs : EventArgs { }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>Text with optional background, padding and border lines.</summary>
    public class LabelItem : BaseItem
    {
        public LabelItem() { }

        public LabelItem(string name) : base(name) { }

        public LabelItem(string name, string text) : base(name, text) { }

        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color SingleLineColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        /// <summary>
        /// ClickAutoRepeat is only stored in this stub; in DotNetBar, an item with it set raises
        /// Click again and again while the mouse button is held down on it.
        /// </summary>
        public bool ClickAutoRepeat { get; set; }

        /// <summary>A fixed width; 0 sizes the label to its text.</summary>
        public int Width { get; set; }

        private Font LabelFont
        {
            get { return Font ?? HostFont; }
        }

        public override void RecalcSize()
        {
            Size text = TextMarkup.Measure(PlainText.Length > 0 ? Text : " ", LabelFont);
            int w = Width > 0 ? Width : text.Width + PaddingLeft + PaddingRight + 4;
            int h = Math.Max(text.Height + PaddingTop + PaddingBottom + 4, 20);
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, Math.Max(m_Rect.Width, w), h);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Graphics g = pa.Graphics;
            Rectangle r = m_Rect;
            if (!BackColor.IsEmpty && BackColor.A > 0)
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, r);
            Rectangle text = new Rectangle(r.X + PaddingLeft + 2, r.Y + PaddingTop, r.Width - PaddingLeft - PaddingRight - 4, r.Height - PaddingTop - PaddingBottom);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                | (TextAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                : TextAlignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Color color = !Enabled ? SystemColors.GrayText : !ForeColor.IsEmpty && ForeColor.A > 0 ? ForeColor : ItemDraw.TextColor(pa.Control);
            // Text in a transparent colour is not seen (labels used as spacers).
            if (ForeColor.IsEmpty || ForeColor.A > 0) TextMarkup.Draw(g, Text, LabelFont, text, color, flags);
            // Every border type other than None is drawn here as one plain line on each chosen
            // side, while DotNetBar draws its etched, raised, sunken and double borders in their
            // own styles.
            if (BorderType == eBorderType.None) return;
            using (Pen p = new Pen(SingleLineColor.IsEmpty ? SystemColors.ControlDark : SingleLineColor))
            {
                if ((BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                if ((BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
        }
    }

    /// <summary>A check box (or radio button) with text; a click flips it.</summary>
    public class CheckBoxItem : BaseItem
    {
        private bool m_Checked;

        public CheckBoxItem() { }

        public CheckBoxItem(string name) : base(name) { }

        public CheckBoxItem(string name, string text) : base(name, text) { }

        public event CheckBoxChangeEventHandler CheckedChanged;

        public eCheckBoxStyle CheckBoxStyle { get; set; }

        /// <summary>Raises CheckedChanged; a checked radio button unchecks the others beside it.</summary>
        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value) return;
                m_Checked = value;
                if (value && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                    foreach (BaseItem item in Parent.SubItems)
                    {
                        CheckBoxItem other = item as CheckBoxItem;
                        if (other != null && other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
                    }
                Refresh();
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            }
        }

        public override void RaiseClick()
        {
            if (!Enabled) return;
            Checked = CheckBoxStyle == eCheckBoxStyle.RadioButton || !Checked;
            base.RaiseClick();
        }

        public override void RecalcSize()
        {
            Size text = TextRenderer.MeasureText(PlainText, HostFont);
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, Math.Max(m_Rect.Width, text.Width + 24), Math.Max(text.Height + 6, 22));
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Rectangle r = m_Rect;
            Rectangle box = new Rectangle(r.X + 3, r.Y + (r.Height - 13) / 2, 13, 13);
            ButtonState state = (m_Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive);
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton) ControlPaint.DrawRadioButton(pa.Graphics, box, state);
            else ControlPaint.DrawCheckBox(pa.Graphics, box, state);
            TextRenderer.DrawText(pa.Graphics, PlainText, HostFont, new Rectangle(r.X + 20, r.Y, r.Width - 20, r.Height),
                Enabled ? ItemDraw.TextColor(pa.Control) : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>A progress bar drawn in a bar.</summary>
    public class ProgressBarItem : BaseItem
    {
        private int m_Value;

        public ProgressBarItem() { }

        public ProgressBarItem(string name) : base(name) { }

        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Width { get; set; } = 100;
        /// <summary>
        /// ChunkGradientAngle, MenuVisibility and RecentlyUsed are only stored; this stub fills the
        /// bar in one flat colour, while DotNetBar shades its chunks with a gradient at this angle.
        /// </summary>
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }

        public int Value
        {
            get { return m_Value; }
            set
            {
                m_Value = Math.Max(Minimum, Math.Min(Maximum, value));
                Refresh();
            }
        }

        public override void RecalcSize()
        {
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, Math.Max(m_Rect.Width, Width), 18);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            Rectangle r = Rectangle.Inflate(m_Rect, -1, -3);
            pa.Graphics.FillRectangle(SystemBrushes.Window, r);
            int range = Math.Max(Maximum - Minimum, 1);
            int w = (int)((long)(r.Width - 2) * (m_Value - Minimum) / range);
            using (Brush b = new SolidBrush(Color.FromArgb(90, 170, 90)))
                pa.Graphics.FillRectangle(b, r.X + 1, r.Y + 1, w, r.Height - 2);
            pa.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }
    }

    /// <summary>A button that lets the user choose a colour (in the colour dialog) and shows it
    /// under its image.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private Color m_SelectedColor = Color.Empty;

        public ColorPickerDropDown() { }

        public ColorPickerDropDown(string name) : base(name) { }

        public event EventHandler SelectedColorChanged;
        public event CollectionChangeEventHandler SubItemsChanged;

        /// <summary>Where the chosen colour is drawn, relative to the image.</summary>
        public Rectangle SelectedColorImageRectangle { get; set; }

        public Color SelectedColor
        {
            get { return m_SelectedColor; }
            set
            {
                m_SelectedColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// A click opens the system colour dialog at once in this stub, while DotNetBar's
        /// ColorPickerDropDown first drops down a palette of colours with a further choice that
        /// opens a dialog.
        /// </summary>
        internal override void HostClick(Control host, Point p)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                if (!m_SelectedColor.IsEmpty) dialog.Color = m_SelectedColor;
                if (dialog.ShowDialog(host != null ? host.FindForm() : null) != DialogResult.OK) return;
                SelectedColor = dialog.Color;
            }
            SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            RaiseClick();
        }

        protected internal override void OnSubItemsChanged()
        {
            base.OnSubItemsChanged();
            SubItemsChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }

        public override void Paint(ItemPaintArgs pa)
        {
            base.Paint(pa);
            if (m_SelectedColor.IsEmpty || SelectedColorImageRectangle.IsEmpty) return;
            Rectangle c = SelectedColorImageRectangle;
            c.Offset(ImageBounds.Location);
            using (Brush b = new SolidBrush(m_SelectedColor))
                pa.Graphics.FillRectangle(b, c);
        }
    }
}
