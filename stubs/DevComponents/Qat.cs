// Stand-in for DotNetBar's quick access toolbar customisation: QatCustomizeItem (the arrow after
// the quick access items, which opens the choice in a dialog) and Ribbon.QatCustomizePanel (lists
// the ribbon's commands and those on the toolbar; the ribbon applies the choice).
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Ribbon;

namespace DevComponents.DotNetBar
{
    /// <summary>The arrow at the end of the quick access items; a click opens the dialog that chooses them.</summary>
    public class QatCustomizeItem : BaseItem
    {
        public QatCustomizeItem() { }

        public QatCustomizeItem(string name) : base(name) { }

        public override void RecalcSize()
        {
            m_Rect = new Rectangle(m_Rect.X, m_Rect.Y, 14, 22);
        }

        public override void Paint(ItemPaintArgs pa)
        {
            ItemDraw.Arrow(pa.Graphics, m_Rect, false, ItemDraw.TextColor(pa.Control));
        }

        internal override void HostClick(Control host, Point p)
        {
            RibbonControl ribbon = host as RibbonControl;
            if (ribbon == null) return;
            using (Form dialog = new Form())
            using (QatCustomizePanel panel = new QatCustomizePanel { Dock = DockStyle.Fill })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Text = "Customize Quick Access Toolbar";
                dialog.Size = new Size(460, 360);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.Add(panel);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                panel.LoadItems(ribbon);
                if (dialog.ShowDialog(ribbon.FindForm()) == DialogResult.OK && panel.DataChanged)
                    ribbon.ApplyQatCustomizePanelChanges(panel);
            }
            RaiseClick();
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>Lists the ribbon's commands and those on the quick access toolbar, with buttons to
    /// add and remove them; the ribbon applies the choice.</summary>
    public class QatCustomizePanel : UserControl
    {
        private readonly ListBox m_Commands = new ListBox { FormattingEnabled = true, IntegralHeight = false };
        private readonly ListBox m_Qat = new ListBox { FormattingEnabled = true, IntegralHeight = false };

        public QatCustomizePanel()
        {
            Button add = new Button { Text = "Add >>", Width = 80 };
            Button remove = new Button { Text = "<< Remove", Width = 80 };
            // "&&" in a command's text stands for one "&".
            ListControlConvertEventHandler format = delegate (object s, ListControlConvertEventArgs e) { e.Value = ((BaseItem)e.ListItem).PlainText.Replace("&&", "&"); };
            m_Commands.Format += format;
            m_Qat.Format += format;
            add.Click += delegate
            {
                if (m_Commands.SelectedItem == null || m_Qat.Items.Contains(m_Commands.SelectedItem)) return;
                m_Qat.Items.Add(m_Commands.SelectedItem);
                DataChanged = true;
            };
            remove.Click += delegate
            {
                if (m_Qat.SelectedItem == null) return;
                m_Qat.Items.Remove(m_Qat.SelectedItem);
                DataChanged = true;
            };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Anchor = AnchorStyles.None };
            buttons.Controls.Add(add);
            buttons.Controls.Add(remove);
            m_Commands.Dock = DockStyle.Fill;
            m_Qat.Dock = DockStyle.Fill;
            table.Controls.Add(m_Commands, 0, 0);
            table.Controls.Add(buttons, 1, 0);
            table.Controls.Add(m_Qat, 2, 0);
            Controls.Add(table);
        }

        /// <summary>True once the user added or removed a command.</summary>
        public bool DataChanged { get; private set; }

        /// <summary>Lists the buttons of the ribbon's bars and the commands now on its toolbar.</summary>
        public void LoadItems(RibbonControl ribbon)
        {
            m_Commands.Items.Clear();
            m_Qat.Items.Clear();
            foreach (Control panel in ribbon.Controls)
                foreach (Control bar in panel.Controls)
                {
                    RibbonBar ribbonBar = bar as RibbonBar;
                    if (ribbonBar != null) AddCommands(ribbonBar.Items);
                }
            foreach (BaseItem item in ribbon.QuickToolbarItems)
                if (item.Tag is QatCommand) m_Qat.Items.Add(((QatCommand)item.Tag).Source);
            DataChanged = false;
        }

        private void AddCommands(SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer) AddCommands(item.SubItems);
                else if (item is ButtonItem && item.PlainText.Length > 0) m_Commands.Items.Add(item);
            }
        }

        /// <summary>Puts a button for each chosen command on the toolbar, before its customize arrow.</summary>
        internal void ApplyTo(RibbonControl ribbon)
        {
            SubItemsCollection qat = ribbon.QuickToolbarItems;
            for (int i = qat.Count - 1; i >= 0; i--)
                if (qat[i].Tag is QatCommand) qat.RemoveAt(i);
            int at = qat.Count;
            for (int i = 0; i < qat.Count; i++)
                if (qat[i] is QatCustomizeItem) at = i;
            foreach (ButtonItem source in m_Qat.Items)
            {
                Image image = source.ImageSmall ?? (source.Image != null ? new Bitmap(source.Image, 16, 16) : null);
                // The text shows when the image is missing or blank, as on any button.
                ButtonItem button = new ButtonItem("qat_" + source.Name) { Image = image, Text = source.Text, Tooltip = source.PlainText };
                button.Tag = new QatCommand(source);
                button.Click += delegate { source.RaiseClick(); };
                qat.Insert(at++, button);
            }
            DataChanged = false;
        }

        /// <summary>Marks a toolbar button as standing for a ribbon command.</summary>
        private sealed class QatCommand
        {
            public QatCommand(ButtonItem source)
            {
                Source = source;
            }

            public ButtonItem Source { get; private set; }
        }
    }
}
