// Stand-in for the HTML editor's font description types (HtmlFontSize, HtmlFontProperty,
// NavigateActionOption).
namespace Microsoft.ConsultingServices.HtmlEditor
{
    /// <summary>The named HTML font sizes; the values are the sizes of the font tag (1 to 7).</summary>
    public enum HtmlFontSize
    {
        xxSmall = 1,
        xSmall = 2,
        Small = 3,
        Medium = 4,
        Large = 5,
        xLarge = 6,
        xxLarge = 7
    }

    /// <summary>Where a clicked link opens; kept only, as the text is not rendered.</summary>
    public enum NavigateActionOption
    {
        Default,
        NewWindow
    }

    public struct HtmlFontProperty
    {
        public HtmlFontProperty(string name, HtmlFontSize size, bool bold, bool italic, bool underline, bool strikeout, bool subscript, bool superscript)
        {
            Name = name;
            Size = size;
            Bold = bold;
            Italic = italic;
            Underline = underline;
            Strikeout = strikeout;
            Subscript = subscript;
            Superscript = superscript;
        }

        public string Name { get; set; }
        public HtmlFontSize Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikeout { get; set; }
        public bool Subscript { get; set; }
        public bool Superscript { get; set; }
    }
}
