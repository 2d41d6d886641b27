// Stand-in for DotNetBar's MaskedTextBoxAdv: a masked text box with a drop-down button that shows
// a given control under it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Settings of an input button beside a text box; Changed follows every change.</summary>
    public class InputButtonSettings
    {
        public event EventHandler VisibleChanged;
        public event EventHandler Changed;
        private bool m_Visible;
        private Image m_Image;
        private string m_Text;
        private bool m_Enabled = true;

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
                OnChanged();
            }
        }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; OnChanged(); }
        }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MaskedTextBoxAdv : UserControl
    {
        private readonly MaskedTextBox m_TextBox = new MaskedTextBox();
        private readonly Button m_DropDownButton = new Button();
        private ToolStripDropDown m_DropDown;
        private Control m_DropDownControl;

        public MaskedTextBoxAdv()
        {
            m_TextBox.Dock = DockStyle.Fill;
            m_TextBox.BorderStyle = BorderStyle.FixedSingle;
            m_DropDownButton.Dock = DockStyle.Right;
            m_DropDownButton.Width = 18;
            // The button always shows this fixed glyph and stays enabled, because nothing listens
            // to ButtonDropDown.Changed: its Image, Text and Enabled settings are ignored, unlike
            // DotNetBar, which shows them on the button.
            m_DropDownButton.Text = "\u25BE";
            m_DropDownButton.Visible = false;
            m_DropDownButton.Click += delegate { ShowDropDown(); };
            ButtonDropDown.VisibleChanged += delegate { m_DropDownButton.Visible = ButtonDropDown.Visible; };
            m_TextBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(m_TextBox);
            Controls.Add(m_DropDownButton);
            Height = 20;
        }

        /// <summary>The inner masked text box that takes the keys.</summary>
        public MaskedTextBox MaskedTextBox
        {
            get { return m_TextBox; }
        }

        /// <summary>
        /// BackgroundStyle is only created here and never used in drawing, unlike DotNetBar, where
        /// it sets the box's background and border.
        /// </summary>
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();

        /// <summary>The control shown under the box when the drop-down button is clicked.</summary>
        public Control DropDownControl
        {
            get { return m_DropDownControl; }
            set { m_DropDownControl = value; }
        }

        public override string Text
        {
            get { return m_TextBox.Text; }
            set { m_TextBox.Text = value; }
        }

        public MaskFormat CutCopyMaskFormat
        {
            get { return m_TextBox.CutCopyMaskFormat; }
            set { m_TextBox.CutCopyMaskFormat = value; }
        }

        public MaskFormat TextMaskFormat
        {
            get { return m_TextBox.TextMaskFormat; }
            set { m_TextBox.TextMaskFormat = value; }
        }

        public InsertKeyMode InsertKeyMode
        {
            get { return m_TextBox.InsertKeyMode; }
            set { m_TextBox.InsertKeyMode = value; }
        }

        public bool HidePromptOnLeave
        {
            get { return m_TextBox.HidePromptOnLeave; }
            set { m_TextBox.HidePromptOnLeave = value; }
        }

        public bool ReadOnly
        {
            get { return m_TextBox.ReadOnly; }
            set { m_TextBox.ReadOnly = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return m_TextBox.TextAlign; }
            set { m_TextBox.TextAlign = value; }
        }

        public string Mask
        {
            get { return m_TextBox.Mask; }
            set { m_TextBox.Mask = value; }
        }

        public new bool Focus()
        {
            return m_TextBox.Focus();
        }

        /// <summary>Shows DropDownControl in a pop-up under the box.</summary>
        public void ShowDropDown()
        {
            if (m_DropDownControl == null) return;
            if (m_DropDown == null)
            {
                if (m_DropDownControl.Parent != null) m_DropDownControl.Parent.Controls.Remove(m_DropDownControl);
                m_DropDownControl.Visible = true;
                m_DropDown = new ToolStripDropDown { Padding = Padding.Empty };
                m_DropDown.Items.Add(new ToolStripControlHost(m_DropDownControl) { Padding = Padding.Empty, AutoSize = false, Size = m_DropDownControl.Size });
            }
            m_DropDown.Show(this, new Point(0, Height));
        }
    }
}
