// Stand-in for DotNetBar's ComboBoxItem.
namespace DevComponents.DotNetBar
{
    public class ComboBoxItem : ImageItem
    {
        public ComboBoxItem() { }

        public ComboBoxItem(string name) : base(name) { }

        public ComboBoxItem(string name, string text) : base(name, text) { }
    }
}
