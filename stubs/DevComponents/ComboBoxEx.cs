// Stand-in for DotNetBar's ComboBoxEx (DevComponents.DotNetBar.Controls) and its list entries,
// Editors.ComboItem: a Windows Forms ComboBox that also draws its entries when owner-drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx: text shown in the list and a value kept in Tag.</summary>
    public class ComboItem
    {
        public ComboItem() { }

        public ComboItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = "";
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public string WatermarkText { get; set; } = "";
        public Font WatermarkFont { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) return;
            e.DrawBackground();
            bool selected = (e.State & DrawItemState.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
    }
}
