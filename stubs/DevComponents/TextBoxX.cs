// Stand-in for DotNetBar's TextBoxX: a TextBox showing its watermark text while empty and up to two
// custom buttons at its right edge.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly Label m_Custom = new Label();
        private readonly Label m_Custom2 = new Label();
        private readonly Label m_Watermark = new Label();
        private Font m_WatermarkFont;

        public TextBoxX()
        {
            SetupButton(m_Custom, ButtonCustom);
            SetupButton(m_Custom2, ButtonCustom2);
            m_Custom.Click += delegate { ButtonCustomClick?.Invoke(this, EventArgs.Empty); };
            m_Custom2.Click += delegate { ButtonCustom2Click?.Invoke(this, EventArgs.Empty); };
            m_Watermark.AutoSize = false;
            m_Watermark.Dock = DockStyle.Fill;
            m_Watermark.ForeColor = SystemColors.GrayText;
            m_Watermark.BackColor = SystemColors.Window;
            m_Watermark.Visible = false;
            m_Watermark.Click += delegate { Focus(); };
            Controls.Add(m_Watermark);
        }

        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        /// <summary>
        /// This stub never reads or paints this style, so border settings have no effect.
        /// DotNetBar's TextBoxX draws its border from it.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();

        /// <summary>Grey text shown while the box is empty and has no focus.</summary>
        public string WatermarkText
        {
            get { return m_Watermark.Text; }
            set
            {
                m_Watermark.Text = value ?? "";
                UpdateWatermark();
            }
        }

        public Font WatermarkFont
        {
            get { return m_WatermarkFont ?? Font; }
            set
            {
                m_WatermarkFont = value;
                m_Watermark.Font = value ?? Font;
            }
        }

        public Color WatermarkColor
        {
            get { return m_Watermark.ForeColor; }
            set { m_Watermark.ForeColor = value; }
        }

        /// <summary>A custom button is a framed label at the right edge that raises Click.</summary>
        private void SetupButton(Label button, InputButtonSettings settings)
        {
            button.Dock = DockStyle.Right;
            button.Visible = false;
            button.Cursor = Cursors.Default;
            button.AutoSize = false;
            button.BorderStyle = BorderStyle.FixedSingle;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.ImageAlign = ContentAlignment.MiddleCenter;
            button.BackColor = SystemColors.Control;
            settings.Changed += delegate
            {
                button.Text = settings.Text ?? "";
                button.Image = settings.Image;
                button.Enabled = settings.Enabled;
                button.Visible = settings.Visible;
                button.Width = settings.Image != null && string.IsNullOrEmpty(settings.Text) ? 20
                    : TextRenderer.MeasureText(button.Text, Font).Width + 12;
            };
            Controls.Add(button);
        }

        private void UpdateWatermark()
        {
            m_Watermark.Visible = m_Watermark.Text.Length > 0 && TextLength == 0 && !Focused;
            if (m_Watermark.Visible) m_Watermark.BringToFront();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateWatermark();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateWatermark();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateWatermark();
        }
    }
}
