// Stand-in for DotNetBar's items that host a Windows Forms control: ComboBoxItem (a ComboBoxEx),
// TextBoxItem (a TextBox) and ControlContainerItem (any control). The host control of the item
// becomes the parent of the hosted control, which is placed over the item's display rectangle.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    /// <summary>The common part of the items that show a control.</summary>
    public abstract class ControlHostItem : ImageItem
    {
        protected ControlHostItem() { }

        protected ControlHostItem(string name) : base(name) { }

        internal abstract Control HostedControl { get; }

        /// <summary>Text shown before the control when the item is on a menu.</summary>
        public string Caption { get; set; } = "";

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                if (HostedControl != null) HostedControl.Enabled = value;
            }
        }

        protected override void OnContainerChanged(object objOldContainer)
        {
            base.OnContainerChanged(objOldContainer);
            Control c = HostedControl;
            if (c == null) return;
            Control host = ContainerControl as Control;
            if (host != null && c.Parent != host) host.Controls.Add(c);
            else if (host == null && c.Parent != null && c.Parent == objOldContainer) c.Parent.Controls.Remove(c);
        }

        protected override void OnDisplayedChanged()
        {
            if (HostedControl != null) HostedControl.Visible = Displayed;
        }

        private int CaptionWidth
        {
            get { return InMenu && Caption.Length > 0 ? TextRenderer.MeasureText(Caption, HostFont).Width + 4 : 0; }
        }

        public override void RecalcSize()
        {
            Control c = HostedControl;
            if (c == null)
            {
                base.RecalcSize();
                return;
            }
            int caption = CaptionWidth;
            int h = Math.Max(c.Height + 4, 22);
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, Math.Max(m_Rect.Width, caption + c.Width + 4), h);
            c.Location = new Point(m_Rect.X + caption + 2, m_Rect.Y + (h - c.Height) / 2);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            int caption = CaptionWidth;
            if (caption > 0)
                TextRenderer.DrawText(pa.Graphics, Caption, HostFont, new Rectangle(m_Rect.X, m_Rect.Y, caption, m_Rect.Height),
                    SystemColors.ControlText, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>An item showing a ComboBoxEx.</summary>
    public class ComboBoxItem : ControlHostItem
    {
        private readonly ComboBoxEx m_Combo = new ComboBoxEx();
        private bool m_FontCombo;

        public ComboBoxItem() : this("") { }

        public ComboBoxItem(string name) : base(name)
        {
            m_Combo.Width = 100;
            m_Combo.SelectedIndexChanged += delegate { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); };
            m_Combo.DropDown += delegate { ExpandChange?.Invoke(this, EventArgs.Empty); };
            m_Combo.DropDownClosed += delegate { ExpandChange?.Invoke(this, EventArgs.Empty); };
        }

        public ComboBoxItem(string name, string text) : this(name)
        {
            Text = text;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler ExpandChange;

        internal override Control HostedControl
        {
            get { return m_Combo; }
        }

        public ComboBoxEx ComboBoxEx
        {
            get { return m_Combo; }
        }

        public ComboBox.ObjectCollection Items
        {
            get { return m_Combo.Items; }
        }

        public int ComboWidth
        {
            get { return m_Combo.Width; }
            set
            {
                m_Combo.Width = value;
                RefreshLayout();
            }
        }

        public int DropDownHeight
        {
            get { return m_Combo.DropDownHeight; }
            set { m_Combo.DropDownHeight = value; }
        }

        public int DropDownWidth
        {
            get { return m_Combo.DropDownWidth; }
            set { m_Combo.DropDownWidth = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return m_Combo.DropDownStyle; }
            set { m_Combo.DropDownStyle = value; }
        }

        public int ItemHeight
        {
            get { return m_Combo.ItemHeight; }
            set { m_Combo.ItemHeight = value; }
        }

        /// <summary>When set, the list holds the names of the installed fonts.</summary>
        public bool FontCombo
        {
            get { return m_FontCombo; }
            set
            {
                m_FontCombo = value;
                if (!value) return;
                m_Combo.Items.Clear();
                foreach (FontFamily family in FontFamily.Families)
                    m_Combo.Items.Add(family.Name);
            }
        }

        public object SelectedItem
        {
            get { return m_Combo.SelectedItem; }
            set { m_Combo.SelectedItem = value; }
        }

        public int SelectedIndex
        {
            get { return m_Combo.SelectedIndex; }
            set { m_Combo.SelectedIndex = value; }
        }

        /// <summary>
        /// The watermark goes to ComboBoxEx, which only stores it, so an empty box shows nothing
        /// here, while DotNetBar shows the watermark text in it.
        /// </summary>
        public string WatermarkText
        {
            get { return m_Combo.WatermarkText; }
            set { m_Combo.WatermarkText = value; }
        }

        public Font WatermarkFont
        {
            get { return m_Combo.WatermarkFont; }
            set { m_Combo.WatermarkFont = value; }
        }
    }

    /// <summary>An item showing a TextBox.</summary>
    public class TextBoxItem : ControlHostItem
    {
        private readonly TextBox m_TextBox = new TextBox { Width = 100 };

        public TextBoxItem() : this("") { }

        public TextBoxItem(string name) : base(name) { }

        internal override Control HostedControl
        {
            get { return m_TextBox; }
        }

        public TextBox TextBox
        {
            get { return m_TextBox; }
        }

        public int TextBoxWidth
        {
            get { return m_TextBox.Width; }
            set
            {
                m_TextBox.Width = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// Only stored: nothing here draws a watermark in the TextBox, unlike DotNetBar's
        /// TextBoxItem.
        /// </summary>
        public Color WatermarkColor { get; set; } = SystemColors.GrayText;
    }

    /// <summary>An item showing any control.</summary>
    public class ControlContainerItem : ControlHostItem
    {
        private Control m_Control;

        public ControlContainerItem() { }

        public ControlContainerItem(string name) : base(name) { }

        internal override Control HostedControl
        {
            get { return m_Control; }
        }

        public Control Control
        {
            get { return m_Control; }
            set
            {
                m_Control = value;
                RefreshLayout();
            }
        }

        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }
}
