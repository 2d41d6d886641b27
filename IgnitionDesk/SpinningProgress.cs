/*
 * Draws a busy spinner of twelve round-capped spokes, each running from half the radius out to the
 * full radius and faded by how far it trails the current segment. A timer runs only while the
 * control is visible and advances TransistionSegment every 80 ms. Each change to that value
 * repaints the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IgnitionDesk
{
    /// <summary>
    /// A small busy indicator: twelve spokes around a circle, the lit spoke moving on while the
    /// control is visible.
    /// </summary>
    public class SpinningProgress : Control
    {
        private const int SegmentCount = 12;
        private readonly Timer m_Timer = new Timer();
        private int m_TransitionSegment;

        public SpinningProgress()
        {
            // Double-buffered user painting keeps the frequent repaints from flickering, and
            // ResizeRedraw redraws the whole spinner when its size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            m_Timer.Interval = 80;
            m_Timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// The spoke drawn darkest (0 to 11); the spokes behind it fade out.
        /// </summary>
        public int TransistionSegment
        {
            get { return m_TransitionSegment; }
            set
            {
                // This wraps any value, negatives included, into 0 to 11: -1 gives ((-1 % 12) +
                // 12) % 12 = 11, and 12 gives 0.
                m_TransitionSegment = ((value % SegmentCount) + SegmentCount) % SegmentCount;
                Invalidate();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            TransistionSegment = m_TransitionSegment + 1;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // While the control is hidden the timer stops, so an unseen spinner causes no
            // repaints.
            m_Timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float centreX = Width / 2f;
            float centreY = Height / 2f;
            float outer = Math.Min(Width, Height) / 2f - 2;
            float inner = outer / 2f;
            for (int i = 0; i < SegmentCount; i++)
            {
                // Spokes just behind the lit one stay darker, the rest are pale.
                int behind = (m_TransitionSegment - i + SegmentCount) % SegmentCount;
                // Alpha drops by 50 for each step behind the lit spoke, with a floor of 40: behind
                // 0 gives 255, 1 gives 205, 4 gives 55, and 5 or more gives 40.
                int alpha = Math.Max(40, 255 - behind * 50);
                // Spoke 0 points right, and higher indices turn clockwise on screen because y
                // grows downward.
                double angle = i * 2 * Math.PI / SegmentCount;
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(alpha, ForeColor), Math.Max(2f, outer / 5f)))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, centreX + inner * cos, centreY + inner * sin, centreX + outer * cos, centreY + outer * sin);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The control owns its timer and releases it when it is disposed.
                m_Timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
