using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorriDor.UI
{
    /// <summary>
    /// A caption followed by a divider line that runs to the right edge of the control, in the
    /// caption's colour.
    /// </summary>
    public class LabelWithDivider : Label
    {
        public LabelWithDivider()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleLeft;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public LabelWithDivider(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
            int lineStart = Padding.Left + textSize.Width + 4;
            int y = Height / 2;
            if (lineStart < Width)
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    e.Graphics.DrawLine(pen, lineStart, y, Width - 1, y);
                }
            }
        }
    }
}
