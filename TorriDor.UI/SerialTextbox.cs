using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorriDor.UI
{
    /// <summary>
    /// A product-key text box. Image is shown beside the key (for example a tick or a cross once
    /// the key has been checked), and SerialChanged is raised whenever the key text changes.
    /// </summary>
    [DefaultEvent("SerialChanged")]
    public class SerialTextbox : UserControl
    {
        public delegate void SerialChangedEventHandler();

        private readonly TextBox m_TextBox;
        private readonly PictureBox m_Picture;

        public SerialTextbox()
        {
            m_Picture = new PictureBox();
            m_Picture.Dock = DockStyle.Right;
            m_Picture.Width = 20;
            m_Picture.SizeMode = PictureBoxSizeMode.CenterImage;

            m_TextBox = new TextBox();
            m_TextBox.Dock = DockStyle.Fill;
            m_TextBox.TextChanged += TextBox_TextChanged;

            Controls.Add(m_TextBox);
            Controls.Add(m_Picture);
        }

        public event SerialChangedEventHandler SerialChanged;

        [Category("Serial"), DefaultValue(null), Browsable(true)]
        public string Serial
        {
            get { return m_TextBox.Text; }
            set { m_TextBox.Text = value ?? ""; }
        }

        [Category("Serial"), DefaultValue(null), Browsable(true)]
        public Image Image
        {
            get { return m_Picture.Image; }
            set { m_Picture.Image = value; }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            var handler = SerialChanged;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
