// Stand-in for the HTML editor control, which hosts an HTML engine. This one keeps the HTML document
// and a selection without rendering them: a plain text box shows the document's text, a person types
// into it, and typing, the selection calls and the formatting calls change the HTML. Images, lines
// and input fields show as "[image]", "[line]" and "[field]".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.ConsultingServices.HtmlEditor
{
    public class HtmlEditorControl : UserControl
    {
        private static readonly Regex TagPattern = new Regex(@"\G(?:<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*>|<!--.*?-->|<![^>]*>)", RegexOptions.Singleline);
        private static readonly HashSet<string> BlockTags = new HashSet<string> { "p", "div", "li", "ul", "ol", "tr", "table", "blockquote", "h1", "h2", "h3", "h4", "h5", "h6", "pre" };
        private static readonly HashSet<string> VoidTags = new HashSet<string> { "br", "hr", "img", "input", "meta", "link" };
        private static readonly HashSet<string> HiddenTags = new HashSet<string> { "head", "title", "style", "script" };
        private static readonly Dictionary<string, string> Placeholders = new Dictionary<string, string> { { "img", "[image]" }, { "hr", "[line]" }, { "input", "[field]" } };
        private static readonly float[] Points = { 8, 10, 12, 14, 18, 24, 36 };

        private readonly TextBox m_Box;
        private string m_Html = "";
        private string m_Text = "";                             // the shown text, lines split by '\n'
        private readonly List<int> m_Starts = new List<int>();  // HTML offset where each shown character starts
        private readonly List<int> m_Ends = new List<int>();    // and where it ends
        private bool m_Updating;
        private int m_EmptyAt = -1;                             // caret of empty tags just added by a format call
        private int m_EmptyOffset;                              // the HTML offset inside them
        private HtmlFontProperty m_BodyFont;

        private class TagInfo
        {
            public string Name;
            public int Start;
            public int End;
            public string Text;
        }

        public HtmlEditorControl()
        {
            m_Box = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            m_Box.TextChanged += Box_TextChanged;
            Controls.Add(m_Box);
            BodyFont = new HtmlFontProperty(Font.Name, HtmlFontSize.Small, false, false, false, false, false, false);
        }

        /// <summary>The document's default font, used for the shown text.</summary>
        public HtmlFontProperty BodyFont
        {
            get { return m_BodyFont; }
            set
            {
                m_BodyFont = value;
                FontStyle style = (value.Bold ? FontStyle.Bold : 0) | (value.Italic ? FontStyle.Italic : 0)
                    | (value.Underline ? FontStyle.Underline : 0) | (value.Strikeout ? FontStyle.Strikeout : 0);
                m_Box.Font = new Font(value.Name ?? Font.Name, Points[SizeNumber(value.Size) - 1], style);
            }
        }

        public NavigateActionOption NavigateAction { get; set; }

        /// <summary>The HTML document.</summary>
        public string InnerHtml
        {
            get { return m_Html; }
            set
            {
                m_Html = value ?? "";
                Update(0, 0);
            }
        }

        /// <summary>The document's text without tags; setting it makes a document of that text.</summary>
        public string InnerText
        {
            get { return m_Text.Replace("\n", Environment.NewLine); }
            set { InnerHtml = Encode((value ?? "").Replace("\r\n", "\n"), '\n'); }
        }

        /// <summary>The HTML of the selection; setting it replaces the selection and puts the caret after it.</summary>
        public string SelectedHtml
        {
            get
            {
                int a, b;
                GetSelection(out a, out b);
                return m_Html.Substring(a, b - a);
            }
            set
            {
                int a, b;
                GetSelection(out a, out b);
                string html = value ?? "";
                m_Html = m_Html.Substring(0, a) + html + m_Html.Substring(b);
                Render();
                Update(TextIndexAt(a + html.Length), 0);
            }
        }

        public void TextSelectAll()
        {
            m_Box.SelectAll();
        }

        /// <summary>Puts the selection on the clipboard as HTML and as text.</summary>
        public void TextCopy()
        {
            int a, b;
            GetSelection(out a, out b);
            if (b > a)
            {
                var data = new DataObject();
                data.SetData(DataFormats.Html, m_Html.Substring(a, b - a));
                data.SetData(DataFormats.UnicodeText, m_Box.SelectedText);
                Clipboard.SetDataObject(data, true);
            }
        }

        public void TextCut()
        {
            TextCopy();
            SelectedHtml = "";
        }

        /// <summary>Replaces the selection with the clipboard's HTML, or its text (always its text when asText).</summary>
        public void TextPaste(bool asText = false)
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data == null)
            {
                return;
            }
            if (!asText && data.GetDataPresent(DataFormats.Html))
            {
                string html = Convert.ToString(data.GetData(DataFormats.Html));
                Match fragment = Regex.Match(html, "<!--StartFragment-->(.*)<!--EndFragment-->", RegexOptions.Singleline);
                SelectedHtml = fragment.Success ? fragment.Groups[1].Value : html;
            }
            else if (data.GetDataPresent(DataFormats.UnicodeText))
            {
                int start = m_Box.SelectionStart;
                SelectedHtml = Encode(Convert.ToString(data.GetData(DataFormats.UnicodeText)).Replace("\r\n", "\n"), start > 0 ? m_Text[start - 1] : '\n');
            }
        }

        public bool IsFontBold()
        {
            return m_BodyFont.Bold || Enclosing(CaretOffset(), "b", "strong") != null;
        }

        public bool IsFontItalic()
        {
            return m_BodyFont.Italic || Enclosing(CaretOffset(), "i", "em") != null;
        }

        public bool IsFontUnderline()
        {
            return m_BodyFont.Underline || Enclosing(CaretOffset(), "u") != null;
        }

        public bool IsFontStrikeout()
        {
            return m_BodyFont.Strikeout || Enclosing(CaretOffset(), "strike", "s", "del") != null;
        }

        /// <summary>The font at the selection: the innermost font tag's face and size, else the body font's.</summary>
        public HtmlFontProperty GetFontAttributes()
        {
            int offset = CaretOffset();
            string name = m_BodyFont.Name;
            HtmlFontSize size = m_BodyFont.Size;
            foreach (TagInfo tag in OpenTags(offset))
            {
                if (tag.Name == "font")
                {
                    name = Attribute(tag.Text, "face") ?? name;
                    string number = Attribute(tag.Text, "size");
                    int n;
                    if (number != null && int.TryParse(number, out n))
                    {
                        // "+1" and "-1" are relative to the default size 3.
                        size = (HtmlFontSize)SizeNumber((HtmlFontSize)(number[0] == '+' || number[0] == '-' ? 3 + n : n));
                    }
                }
            }
            return new HtmlFontProperty(name, size, IsFontBold(), IsFontItalic(), IsFontUnderline(), IsFontStrikeout(),
                Enclosing(offset, "sub") != null, Enclosing(offset, "sup") != null);
        }

        /// <summary>The colour of the innermost font tag with a color at the selection, else black.</summary>
        public Color GetFontColor()
        {
            Color color = Color.Black;
            foreach (TagInfo tag in OpenTags(CaretOffset()))
            {
                string value = tag.Name == "font" ? Attribute(tag.Text, "color") : null;
                if (value != null)
                {
                    try
                    {
                        color = ColorTranslator.FromHtml(value);
                    }
                    catch (Exception)
                    {
                        // An unknown colour name leaves the outer colour.
                    }
                }
            }
            return color;
        }

        public void FormatBold()
        {
            ToggleTag("b", "b", "strong");
        }

        public void FormatItalic()
        {
            ToggleTag("i", "i", "em");
        }

        public void FormatUnderline()
        {
            ToggleTag("u", "u");
        }

        public void FormatStrikeout()
        {
            ToggleTag("strike", "strike", "s", "del");
        }

        public void FormatFontName(string name)
        {
            Wrap("<font face=\"" + WebUtility.HtmlEncode(name) + "\">", "</font>");
        }

        public void FormatFontSize(HtmlFontSize size)
        {
            Wrap("<font size=\"" + SizeNumber(size) + "\">", "</font>");
        }

        public void FormatFontColor(Color color)
        {
            Wrap("<font color=\"" + ColorTranslator.ToHtml(color) + "\">", "</font>");
        }

        /// <summary>Makes each line of the selection an item of a numbered or bulleted list.</summary>
        public void FormatList(bool numbered)
        {
            int a, b;
            GetSelection(out a, out b);
            string tag = numbered ? "ol" : "ul";
            string[] items = Regex.Split(m_Html.Substring(a, b - a), @"<br\s*/?>", RegexOptions.IgnoreCase);
            Change(a, b, "<" + tag + "><li>" + string.Join("</li><li>", items) + "</li></" + tag + ">");
        }

        public void FormatIndent()
        {
            Wrap("<blockquote>", "</blockquote>");
        }

        /// <summary>Removes the innermost indent around the selection.</summary>
        public void FormatOutdent()
        {
            RemoveEnclosing("blockquote");
        }

        public void FormatJustify(HorizontalAlignment alignment)
        {
            Wrap("<div align=\"" + alignment.ToString().ToLowerInvariant() + "\">", "</div>");
        }

        /// <summary>Removes the character formatting tags inside the selection.</summary>
        public void FormatClear()
        {
            int a, b;
            GetSelection(out a, out b);
            if (a == b)
            {
                return;
            }
            // Take in the tags right before and after the selection, so that the elements around it go too.
            while (a > 0 && m_Html[a - 1] == '>' && m_Html.LastIndexOf('<', a - 1) >= 0)
            {
                a = m_Html.LastIndexOf('<', a - 1);
            }
            Match m;
            while (b < m_Html.Length && (m = TagPattern.Match(m_Html, b)).Success)
            {
                b += m.Length;
            }
            Change(a, b, Regex.Replace(m_Html.Substring(a, b - a), @"</?(b|strong|i|em|u|s|strike|del|font|span|sub|sup)\b[^>]*>", "", RegexOptions.IgnoreCase));
        }

        public void InsertImage(string source)
        {
            SelectedHtml = "<img src=\"" + WebUtility.HtmlEncode(source) + "\">";
        }

        public void InsertLine()
        {
            SelectedHtml = "<hr>";
        }

        // --- the shown text and its mapping to the HTML ---

        /// <summary>Rebuilds the shown text and the HTML offsets of its characters.</summary>
        private void Render()
        {
            var text = new StringBuilder();
            m_Starts.Clear();
            m_Ends.Clear();
            string hidden = null;
            int lineStart = -1;     // block tags since the last text: they become one line break
            int lineEnd = 0;
            int i = 0;
            while (i < m_Html.Length)
            {
                Match tag = m_Html[i] == '<' ? TagPattern.Match(m_Html, i) : Match.Empty;
                if (tag.Success)
                {
                    string name = tag.Groups[2].Value.ToLowerInvariant();
                    bool closing = tag.Groups[1].Value == "/";
                    int end = i + tag.Length;
                    string shown = name == "br" ? "\n" : null;
                    if (hidden != null)
                    {
                        hidden = closing && name == hidden ? null : hidden;
                    }
                    else if (!closing && HiddenTags.Contains(name))
                    {
                        hidden = name;
                    }
                    else if (BlockTags.Contains(name))
                    {
                        lineStart = lineStart < 0 ? i : lineStart;
                        lineEnd = end;
                    }
                    else if (shown != null || Placeholders.TryGetValue(name, out shown))
                    {
                        lineStart = FlushLine(text, lineStart, lineEnd);
                        foreach (char c in shown)
                        {
                            Add(text, c, i, end);
                        }
                    }
                    i = end;
                    continue;
                }
                char ch = m_Html[i];
                int next = i + 1;
                if (hidden != null)
                {
                    i = next;
                    continue;
                }
                if (ch == '&')
                {
                    int semi = m_Html.IndexOf(';', i);
                    string decoded = semi > i && semi - i <= 10 ? WebUtility.HtmlDecode(m_Html.Substring(i, semi - i + 1)) : "";
                    if (decoded.Length == 1)
                    {
                        ch = decoded[0];
                        next = semi + 1;
                    }
                }
                else if (char.IsWhiteSpace(ch))
                {
                    // A run of white space shows as one space, and not at the start of a line.
                    while (next < m_Html.Length && char.IsWhiteSpace(m_Html[next]))
                    {
                        next++;
                    }
                    char last = text.Length == 0 ? '\n' : text[text.Length - 1];
                    if (last == '\n' || last == ' ' || lineStart >= 0)
                    {
                        i = next;
                        continue;
                    }
                }
                lineStart = FlushLine(text, lineStart, lineEnd);
                Add(text, ch == '\u00a0' || char.IsWhiteSpace(ch) ? ' ' : ch, i, next);
                i = next;
            }
            m_Text = text.ToString();
        }

        /// <summary>Turns waiting block tags into a line break (or joins them to one just shown).</summary>
        private int FlushLine(StringBuilder text, int lineStart, int lineEnd)
        {
            if (lineStart >= 0 && text.Length > 0)
            {
                if (text[text.Length - 1] == '\n')
                {
                    m_Ends[m_Ends.Count - 1] = lineEnd;
                }
                else
                {
                    Add(text, '\n', lineStart, lineEnd);
                }
            }
            return -1;
        }

        private void Add(StringBuilder text, char c, int start, int end)
        {
            text.Append(c);
            m_Starts.Add(start);
            m_Ends.Add(end);
        }

        /// <summary>Re-renders, shows the text if it differs from the box, and selects the given range.</summary>
        private void Update(int selectionStart, int selectionLength)
        {
            Render();
            m_EmptyAt = -1;
            if (m_Box.Text.Replace("\r\n", "\n") != m_Text)
            {
                m_Updating = true;
                m_Box.Text = m_Text;
                m_Updating = false;
            }
            selectionStart = Math.Min(selectionStart, m_Text.Length);
            m_Box.Select(selectionStart, Math.Min(selectionLength, m_Text.Length - selectionStart));
        }

        /// <summary>The index of the first shown character that starts at or after an HTML offset.</summary>
        private int TextIndexAt(int offset)
        {
            int i = 0;
            while (i < m_Starts.Count && m_Starts[i] < offset)
            {
                i++;
            }
            return i;
        }

        /// <summary>Where text typed at a caret position goes in the HTML.</summary>
        private int InsertOffset(int caret)
        {
            if (caret == m_EmptyAt)
            {
                return m_EmptyOffset;
            }
            if (caret > 0 && (caret == m_Text.Length || m_Text[caret - 1] != '\n'))
            {
                return m_Ends[caret - 1];
            }
            if (caret < m_Text.Length)
            {
                return m_Starts[caret];
            }
            int body = m_Html.IndexOf("</body", StringComparison.OrdinalIgnoreCase);
            return body >= 0 ? body : m_Html.Length;
        }

        /// <summary>The HTML range of the box's selection.</summary>
        private void GetSelection(out int a, out int b)
        {
            // SelectedText gives the length: Mono's SelectionLength counts line breaks twice.
            int s = Math.Min(m_Box.SelectionStart, m_Text.Length);
            int e = Math.Min(s + m_Box.SelectedText.Length, m_Text.Length);
            if (s == 0 && e == m_Text.Length && e > 0)
            {
                // All of the text: the whole body, with the tags around the text.
                Match body = Regex.Match(m_Html, "<body[^>]*>", RegexOptions.IgnoreCase);
                int close = m_Html.IndexOf("</body", StringComparison.OrdinalIgnoreCase);
                a = body.Success ? body.Index + body.Length : 0;
                b = close >= a ? close : m_Html.Length;
            }
            else if (e > s)
            {
                a = m_Starts[s];
                b = m_Ends[e - 1];
            }
            else
            {
                a = b = InsertOffset(s);
            }
        }

        /// <summary>The HTML offset whose formatting the selection reports: its first character that is not a line break.</summary>
        private int CaretOffset()
        {
            int s = Math.Min(m_Box.SelectionStart, m_Text.Length);
            int e = Math.Min(s + m_Box.SelectedText.Length, m_Text.Length);
            while (s < e - 1 && m_Text[s] == '\n')
            {
                s++;
            }
            return e > s ? m_Starts[s] : InsertOffset(s);
        }

        /// <summary>Applies what the person typed into the box to the HTML.</summary>
        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (m_Updating)
            {
                return;
            }
            string now = m_Box.Text.Replace("\r\n", "\n");
            string old = m_Text;
            int caret = Math.Min(m_Box.SelectionStart, now.Length);
            // The changed part ends at the caret: the longest common end not past it, then the longest common start.
            int s = 0;
            while (s < now.Length - caret && s < old.Length && old[old.Length - 1 - s] == now[now.Length - 1 - s])
            {
                s++;
            }
            int p = 0;
            while (p < old.Length - s && p < now.Length - s && old[p] == now[p])
            {
                p++;
            }
            int a, b;
            if (old.Length - s > p)
            {
                a = m_Starts[p];
                b = m_Ends[old.Length - s - 1];
            }
            else
            {
                a = b = InsertOffset(p);
            }
            string typed = now.Substring(p, now.Length - s - p);
            m_Html = m_Html.Substring(0, a) + Encode(typed, p > 0 ? old[p - 1] : '\n') + m_Html.Substring(b);
            Update(p + typed.Length, 0);
        }

        /// <summary>HTML for plain text: line breaks as br, repeated or leading spaces kept as nbsp.</summary>
        private static string Encode(string text, char before)
        {
            var html = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\n')
                {
                    html.Append("<br>");
                }
                else if (c == ' ' && (before == ' ' || before == '\n'))
                {
                    html.Append("&nbsp;");
                }
                else if (c != '\r')
                {
                    html.Append(WebUtility.HtmlEncode(c.ToString()));
                }
                before = c;
            }
            return html.ToString();
        }

        // --- formatting ---

        /// <summary>Replaces an HTML range and selects the text of the replacement.</summary>
        private void Change(int a, int b, string html)
        {
            m_Html = m_Html.Substring(0, a) + html + m_Html.Substring(b);
            Render();
            int start = TextIndexAt(a);
            Update(start, TextIndexAt(a + html.Length) - start);
        }

        /// <summary>Puts tags around the selection; with no selection, text typed next goes between them.</summary>
        private void Wrap(string open, string close)
        {
            int a, b;
            GetSelection(out a, out b);
            int caret = m_Box.SelectionStart;
            Change(a, b, open + m_Html.Substring(a, b - a) + close);
            if (a == b)
            {
                m_Box.Select(caret, 0);
                m_EmptyAt = caret;
                m_EmptyOffset = a + open.Length;
            }
        }

        /// <summary>Removes the enclosing tag of one of the names if there is one, else wraps the selection in tag.</summary>
        private void ToggleTag(string tag, params string[] names)
        {
            if (!RemoveEnclosing(names))
            {
                Wrap("<" + tag + ">", "</" + tag + ">");
            }
        }

        /// <summary>Removes the innermost element of one of the names around the selection, keeping its content.</summary>
        private bool RemoveEnclosing(params string[] names)
        {
            TagInfo open = Enclosing(CaretOffset(), names);
            if (open == null)
            {
                return false;
            }
            int start = m_Box.SelectionStart;
            int length = m_Box.SelectedText.Length;
            int depth = 0;
            for (Match m = NextTag(open.End); m.Success; m = NextTag(m.Index + m.Length))
            {
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (name == open.Name)
                {
                    depth += m.Groups[1].Value == "/" ? -1 : 1;
                    if (depth < 0)
                    {
                        m_Html = m_Html.Remove(m.Index, m.Length);
                        break;
                    }
                }
            }
            m_Html = m_Html.Remove(open.Start, open.End - open.Start);
            Update(start, length);
            return true;
        }

        private Match NextTag(int from)
        {
            for (int i = m_Html.IndexOf('<', from); i >= 0; i = m_Html.IndexOf('<', i + 1))
            {
                Match m = TagPattern.Match(m_Html, i);
                if (m.Success)
                {
                    return m;
                }
            }
            return Match.Empty;
        }

        /// <summary>The elements open at an HTML offset, outermost first.</summary>
        private List<TagInfo> OpenTags(int offset)
        {
            var open = new List<TagInfo>();
            for (Match m = NextTag(0); m.Success && m.Index + m.Length <= offset; m = NextTag(m.Index + m.Length))
            {
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (name.Length == 0 || VoidTags.Contains(name) || m.Value.EndsWith("/>"))
                {
                    continue;
                }
                if (m.Groups[1].Value != "/")
                {
                    open.Add(new TagInfo { Name = name, Start = m.Index, End = m.Index + m.Length, Text = m.Value });
                    continue;
                }
                int last = open.FindLastIndex(t => t.Name == name);
                if (last >= 0)
                {
                    open.RemoveRange(last, open.Count - last);
                }
            }
            return open;
        }

        private TagInfo Enclosing(int offset, params string[] names)
        {
            return OpenTags(offset).FindLast(t => Array.IndexOf(names, t.Name) >= 0);
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, @"\s" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value) : null;
        }

        private static int SizeNumber(HtmlFontSize size)
        {
            return Math.Max(1, Math.Min(7, (int)size));
        }
    }
}
