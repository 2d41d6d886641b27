// Stand-in for the DotNetBar item model (DevComponents.DotNetBar): items are components that a
// host control lays out, paints and hit-tests, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eSupportedOrientation { Horizontal, Vertical, Both }

    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed, NoSubMenus }

    public interface IPersonalizedMenuItem
    {
        eMenuVisibility MenuVisibility { get; set; }
        bool RecentlyUsed { get; set; }
    }

    /// <summary>What an item paints on: the host control and its graphics.</summary>
    public class ItemPaintArgs
    {
        public ItemPaintArgs(Control control, Graphics graphics)
        {
            Control = control;
            Graphics = graphics;
        }

        public Control Control { get; private set; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>The sub items of an item; adding one makes the owner its parent.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem m_Owner;

        public SubItemsCollection(BaseItem owner)
        {
            m_Owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                    if (item.Name == name) return item;
                return null;
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (m_Owner != null) item.Parent = m_Owner;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            item.Parent = null;
            item.ContainerControl = null;
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
            {
                item.Parent = null;
                item.ContainerControl = null;
            }
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            if (m_Owner != null) m_Owner.OnSubItemsChanged();
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false), DefaultEvent("Click")]
    public class BaseItem : Component
    {
        protected Rectangle m_Rect;
        protected eSupportedOrientation m_SupportedOrientation = eSupportedOrientation.Both;
        private object m_ContainerControl;
        private SubItemsCollection m_SubItems;
        private bool m_Visible = true;
        private bool m_Enabled = true;
        private string m_Text = "";
        private bool m_Displayed;

        public BaseItem() : this("", "") { }

        public BaseItem(string name) : this(name, "") { }

        public BaseItem(string name, string text)
        {
            Name = name;
            m_Text = text;
        }

        public event EventHandler Click;
        public event EventHandler TextChanged;
        public event EventHandler VisibleChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// GlobalName is only stored in this stub, whereas in DotNetBar items that share a global
        /// name have their property changes passed on to one another.
        /// </summary>
        public string GlobalName { get; set; }
        public bool IsAccessible { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public bool CanCustomize { get; set; }
        public bool AutoCollapseOnClick { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public BaseItem Parent { get; internal set; }

        /// <summary>The item's text without markup tags such as &lt;b&gt;.</summary>
        internal string PlainText
        {
            get { return TextMarkup.Strip(m_Text); }
        }

        /// <summary>True while a host shows the item.</summary>
        public bool Displayed
        {
            get { return m_Displayed; }
            set
            {
                if (m_Displayed == value) return;
                m_Displayed = value;
                OnDisplayedChanged();
            }
        }

        public virtual string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? "";
                TextChanged?.Invoke(this, EventArgs.Empty);
                RefreshLayout();
            }
        }

        public virtual bool Visible
        {
            get { return m_Visible; }
            set
            {
                if (m_Visible == value) return;
                m_Visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
                RefreshLayout();
            }
        }

        public virtual bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                Refresh();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection SubItems
        {
            get
            {
                if (m_SubItems == null) m_SubItems = new SubItemsCollection(this);
                return m_SubItems;
            }
        }

        /// <summary>The control that hosts the item; setting it calls OnContainerChanged.</summary>
        [Browsable(false)]
        public object ContainerControl
        {
            get { return m_ContainerControl; }
            set
            {
                if (ReferenceEquals(m_ContainerControl, value)) return;
                object old = m_ContainerControl;
                m_ContainerControl = value;
                OnContainerChanged(old);
            }
        }

        [Browsable(false)]
        public Rectangle DisplayRectangle
        {
            get { return m_Rect; }
            set { m_Rect = value; }
        }

        public int WidthInternal
        {
            get { return m_Rect.Width; }
            set { m_Rect.Width = value; }
        }

        public int HeightInternal
        {
            get { return m_Rect.Height; }
            set { m_Rect.Height = value; }
        }

        protected virtual void OnContainerChanged(object objOldContainer)
        {
            foreach (BaseItem item in SubItems)
                if (item.ContainerControl == objOldContainer || item.ContainerControl == null)
                    item.ContainerControl = m_ContainerControl;
        }

        protected internal virtual void OnSubItemsChanged()
        {
            RefreshLayout();
        }

        /// <summary>Called when a host starts or stops showing the item.</summary>
        protected virtual void OnDisplayedChanged()
        {
        }

        /// <summary>A click on the item in a host; buttons with sub items open them instead.</summary>
        internal virtual void HostClick(Control host, Point p)
        {
            RaiseClick();
        }

        /// <summary>The font the item draws with: its host's font.</summary>
        internal Font HostFont
        {
            get
            {
                Control c = m_ContainerControl as Control;
                return c != null ? c.Font : SystemFonts.MenuFont;
            }
        }

        /// <summary>True when the item is shown in a drop-down menu.</summary>
        internal bool InMenu
        {
            get { return m_ContainerControl is PopupItemControl; }
        }

        /// <summary>Works out the item's size; the default is its text's size.</summary>
        public virtual void RecalcSize()
        {
            if (m_Rect.Height <= 0 || m_Rect.Width <= 0)
            {
                Size text = TextRenderer.MeasureText(m_Text ?? "", SystemFonts.MenuFont);
                if (m_Rect.Width <= 0) m_Rect.Width = text.Width + 8;
                if (m_Rect.Height <= 0) m_Rect.Height = Math.Max(text.Height + 6, 22);
            }
        }

        /// <summary>Draws the item's text in its display rectangle.</summary>
        public virtual void Paint(ItemPaintArgs pa)
        {
            TextRenderer.DrawText(pa.Graphics, m_Text ?? "", SystemFonts.MenuFont, m_Rect,
                m_Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Raises Click as a click on the item does.</summary>
        public virtual void RaiseClick()
        {
            if (!m_Enabled) return;
            if (InMenu) ItemDropDown.CloseAll();
            OnClick();
        }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public virtual BaseItem Copy()
        {
            BaseItem copy = (BaseItem)Activator.CreateInstance(GetType());
            CopyToItem(copy);
            return copy;
        }

        protected virtual void CopyToItem(BaseItem copy)
        {
            copy.Name = Name;
            copy.Text = Text;
            copy.Tag = Tag;
            copy.Tooltip = Tooltip;
            copy.Visible = Visible;
            copy.Enabled = Enabled;
            copy.IsAccessible = IsAccessible;
            copy.AccessibleRole = AccessibleRole;
            foreach (BaseItem item in SubItems)
                copy.SubItems.Add(item.Copy());
        }

        /// <summary>Repaints the host control.</summary>
        public virtual void Refresh()
        {
            Control c = m_ContainerControl as Control;
            if (c != null) c.Invalidate();
        }

        /// <summary>Lays the host control out again, as after items are shown, hidden or added.</summary>
        public void RefreshLayout()
        {
            Control c = m_ContainerControl as Control;
            if (c != null)
            {
                c.PerformLayout();
                c.Invalidate();
            }
        }
    }

    /// <summary>DotNetBar's text markup: &lt;b&gt;, &lt;i&gt;, &lt;u&gt; and &lt;font color size&gt; format the
    /// text, &lt;br/&gt; and a &lt;div&gt; break the line, other tags are not shown.</summary>
    internal static class TextMarkup
    {
        private static readonly Regex s_Tag = new Regex(@"</?[a-zA-Z][^<>]*>");
        /// <summary>
        /// Only b, i, u, font, br and div change the output here; any other tag, including the a
        /// hyperlink tag of DotNetBar's markup, is read and dropped without effect.
        /// </summary>
        private static readonly Regex s_Token = new Regex(@"<(/?)([a-zA-Z]+)([^<>]*)>|[^<]+|<");

        /// <summary>The text without its tags: &lt;br/&gt; and div breaks become new lines.</summary>
        public static string Strip(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text ?? "";
            text = Regex.Replace(text, @"<br\s*/?>|</div>\s*", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            return text.Replace("\r\n", "\n").Replace("&lt;", "<").Replace("&gt;", ">").Trim();
        }

        public static bool IsMarkup(string text)
        {
            return !string.IsNullOrEmpty(text) && s_Tag.IsMatch(text);
        }

        /// <summary>A piece of text in one font and colour, placed on its line.</summary>
        private class Run
        {
            public string Text;
            public Font Font;
            public Color Color;
            public Size Size;
        }

        /// <summary>The lines of runs the markup makes; with a width, words that go past it start a new line.</summary>
        private static List<List<Run>> Layout(string text, Font font, Color color, int width, Dictionary<string, Font> fonts)
        {
            List<List<Run>> lines = new List<List<Run>> { new List<Run>() };
            int bold = 0, italic = 0, underline = 0, x = 0;
            float size = font.Size;
            Stack<Tuple<Color, float>> outer = new Stack<Tuple<Color, float>>();
            foreach (Match m in s_Token.Matches(text.Replace("\r", "").Replace('\n', ' ')))
            {
                string tag = m.Groups[2].Value.ToLowerInvariant();
                bool end = m.Groups[1].Length > 0;
                List<Run> line = lines[lines.Count - 1];
                if (tag == "b") bold += end ? -1 : 1;
                else if (tag == "i") italic += end ? -1 : 1;
                else if (tag == "u") underline += end ? -1 : 1;
                else if (tag == "font" && end && outer.Count > 0)
                {
                    color = outer.Peek().Item1;
                    size = outer.Pop().Item2;
                }
                else if (tag == "font" && !end)
                {
                    outer.Push(Tuple.Create(color, size));
                    Match c = Regex.Match(m.Groups[3].Value, "color=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                    Match s = Regex.Match(m.Groups[3].Value, "size=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                    float f;
                    if (c.Success) color = ColorTranslator.FromHtml(c.Groups[1].Value);
                    if (s.Success && float.TryParse(s.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) size = f;
                }
                else if (tag == "br" || (tag == "div" && (end || line.Count > 0)))
                {
                    lines.Add(new List<Run>());
                    x = 0;
                }
                else if (tag.Length == 0)
                {
                    FontStyle style = (bold > 0 ? FontStyle.Bold : 0) | (italic > 0 ? FontStyle.Italic : 0) | (underline > 0 ? FontStyle.Underline : 0);
                    string key = style + "/" + size;
                    Font runFont;
                    if (!fonts.TryGetValue(key, out runFont)) fonts[key] = runFont = new Font(font.FontFamily, size, style);
                    // Spaces are measured apart, as a word's measure leaves out the spaces after it.
                    int space = TextRenderer.MeasureText("x x", runFont, Size.Empty, TextFormatFlags.NoPadding).Width
                        - TextRenderer.MeasureText("xx", runFont, Size.Empty, TextFormatFlags.NoPadding).Width;
                    foreach (Match word in Regex.Matches(m.Value.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&"), @"\S+|\s+"))
                    {
                        bool blank = word.Value.Trim().Length == 0;
                        Size wordSize = blank ? new Size(space * word.Length, runFont.Height) : TextRenderer.MeasureText(word.Value, runFont, Size.Empty, TextFormatFlags.NoPadding);
                        if (width > 0 && x > 0 && !blank && x + wordSize.Width > width)
                        {
                            lines.Add(line = new List<Run>());
                            x = 0;
                        }
                        if (x == 0 && blank) continue;
                        line.Add(new Run { Text = word.Value, Font = runFont, Color = color, Size = wordSize });
                        x += wordSize.Width;
                    }
                }
            }
            if (lines.Count > 1 && lines[lines.Count - 1].Count == 0) lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        private static int LineHeight(List<Run> line, Font font)
        {
            int h = font.Height;
            foreach (Run run in line)
                h = Math.Max(h, run.Size.Height);
            return h;
        }

        private static int LineWidth(List<Run> line)
        {
            int w = 0;
            foreach (Run run in line)
                w += run.Size.Width;
            return w;
        }

        /// <summary>The size the text takes, a line to each break (plain text as TextRenderer measures it).</summary>
        public static Size Measure(string text, Font font)
        {
            if (!IsMarkup(text)) return TextRenderer.MeasureText(text, font);
            Dictionary<string, Font> fonts = new Dictionary<string, Font>();
            int w = 0, h = 0;
            foreach (List<Run> line in Layout(text, font, Color.Empty, 0, fonts))
            {
                w = Math.Max(w, LineWidth(line));
                h += LineHeight(line, font);
            }
            foreach (Font f in fonts.Values)
                f.Dispose();
            return new Size(w + font.Height / 3, h);
        }

        /// <summary>Draws the text in the rectangle as TextRenderer does, formatted by its markup.</summary>
        public static void Draw(Graphics g, string text, Font font, Rectangle r, Color color, TextFormatFlags flags)
        {
            if (!IsMarkup(text))
            {
                TextRenderer.DrawText(g, text, font, r, color, flags);
                return;
            }
            r.Inflate(-font.Height / 6, 0);
            Dictionary<string, Font> fonts = new Dictionary<string, Font>();
            List<List<Run>> lines = Layout(text, font, color, (flags & TextFormatFlags.WordBreak) != 0 ? r.Width : 0, fonts);
            int height = 0;
            foreach (List<Run> line in lines)
                height += LineHeight(line, font);
            int y = (flags & TextFormatFlags.VerticalCenter) != 0 ? r.Y + (r.Height - height) / 2 : (flags & TextFormatFlags.Bottom) != 0 ? r.Bottom - height : r.Y;
            foreach (List<Run> line in lines)
            {
                int w = LineWidth(line), h = LineHeight(line, font);
                int x = (flags & TextFormatFlags.HorizontalCenter) != 0 ? r.X + (r.Width - w) / 2 : (flags & TextFormatFlags.Right) != 0 ? r.Right - w : r.X;
                foreach (Run run in line)
                {
                    if (x < r.Right)
                        TextRenderer.DrawText(g, run.Text, run.Font, new Rectangle(x, y + h - run.Size.Height, r.Right - x, run.Size.Height), run.Color,
                            TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                    x += run.Size.Width;
                }
                y += h;
            }
            foreach (Font f in fonts.Values)
                f.Dispose();
        }
    }

    public class ImageItem : BaseItem
    {
        public ImageItem() { }

        public ImageItem(string name) : base(name) { }

        public ImageItem(string name, string text) : base(name, text) { }
    }
}
