// Stand-in for DotNetBar's design-time types, which the attributes of the controls name.
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace DevComponents.DotNetBar.Design
{
    public class ComboBoxItemDesigner : ComponentDesigner { }

    public class TextMarkupUIEditor : UITypeEditor { }
}
