/*
 * Shows one entry of a recent-items list as a menu item that hosts a real button control, with a
 * small pin button docked at its right edge. The item owns both buttons. The constructor builds
 * them, a container change moves the main button into the new host control, and painting only
 * places it over the item's display rectangle at a fixed height of 21 pixels. Clicking the main
 * button raises the item's own Click. Clicking the pin button flips IsPinned, which swaps the pin
 * image and tooltip, and then raises PinClick.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Design;
using TorriDor.UI.My.Resources;

#endregion

namespace TorriDor.UI
{
    /// <summary>
    /// The item is kept off the toolbox and the design surface, and Click is its default event.
    /// </summary>
    [Designer(typeof(ComboBoxItemDesigner))]
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    [DefaultEvent("Click")]
    public class RecentItem : ImageItem, IPersonalizedMenuItem
    {
        public delegate void PinClickEventHandler(object sender, EventArgs e);


        /// <summary>
        /// _buttonItem is the control actually shown for this item. It parents _buttonPin, so
        /// moving it between containers carries the pin along with it.
        /// </summary>
        private ButtonX _buttonItem;
        private ButtonX _buttonPin;
        private bool _isPinned;
        private string _itemText;

        public RecentItem()
        {
            _buttonItem = null;
            _buttonPin = null;
            _isPinned = false;
            CreateButton();
            // Only horizontal layout is declared, which fits a full-width button of fixed height.
            m_SupportedOrientation = eSupportedOrientation.Horizontal;
            IsAccessible = true;
            AccessibleRole = AccessibleRole.PushButton;
        }

        private void CreateButton()
        {
            if (_buttonItem != null)
            {
                _buttonItem.Dispose();
                _buttonItem = null;
            }
            _buttonItem = new ButtonX();
            _buttonItem.BackColor = Color.Transparent;
            _buttonItem.AccessibleRole = AccessibleRole.PushButton;
            _buttonItem.TextAlignment = eButtonTextAlignment.Left;
            _buttonItem.FocusCuesEnabled = false;
            _buttonItem.ColorTable = eButtonColor.BlueOrb;
            _buttonItem.Visible = true;
            _buttonItem.Name = "RecentItem_Name";
            _buttonItem.TabIndex = 1;

            // On first construction _itemText is still null. Setting ItemText later pushes the
            // text straight to this button.
            _buttonItem.Text = _itemText;
            _buttonItem.Click += ButtonItem_Click;

            _buttonPin = new ButtonX();
            // Because it is docked right inside the main button, the 26-pixel pin stays at the
            // right edge whatever width Paint gives the main button.
            _buttonPin.Dock = DockStyle.Right;
            _buttonPin.BackColor = Color.Transparent;
            _buttonPin.FocusCuesEnabled = false;
            _buttonPin.ColorTable = eButtonColor.BlueOrb;
            _buttonPin.Image = Resources.Unpinned;
            _buttonPin.Text = "";
            _buttonPin.Size = new Size(26, 21);
            _buttonItem.Controls.Add(_buttonPin);
            _buttonPin.Click += ButtonPin_Click;

            // The button is attached here only when the container is a WinForms Control. Otherwise
            // OnContainerChanged attaches it once a container is set.
            if (ContainerControl != null)
            {
                var container = ContainerControl as Control;
                if (container != null)
                {
                    container.Controls.Add(_buttonItem);
                    _buttonItem.Refresh();
                }
            }

            if (Displayed)
            {
                _buttonItem.Visible = true;
            }
        }

        /// <summary>
        /// Nothing is drawn here, because the hosted button paints itself. This method stretches
        /// that button to the display width at 21 pixels and moves it to the rectangle's top-left
        /// corner.
        /// </summary>
        public override void Paint(ItemPaintArgs pa)
        {
            Rectangle area = DisplayRectangle;
            _buttonItem.Size = new Size(area.Size.Width, 21);
            _buttonItem.Location = new Point(area.Location.X, area.Location.Y);
        }

        public override void RecalcSize()
        {
            Rectangle area = DisplayRectangle;
            area.Height = 21;

            // An unsized item gets a default width, so a rectangle 0 wide becomes 100 by 21 before
            // the base recalculation runs.
            if (area.Width == 0)
            {
                area.Width = 100;
            }
            m_Rect = area;
            base.RecalcSize();
        }

        public void ButtonItem_Click(object sender, EventArgs e)
        {
            RaiseClick();
        }

        public void ButtonPin_Click(object sender, EventArgs e)
        {
            // The toggle goes through IsPinned so the image and tooltip follow it. Subscribers are
            // notified afterward, so they see the new state.
            if (IsPinned)
            {
                IsPinned = false;
            }
            else
            {
                IsPinned = true;
            }
            // Copying the delegate to a local keeps the null check and the call on the same
            // subscriber list.
            var handler = PinClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event PinClickEventHandler PinClick;

        [Category("RecentItem")]
        [DefaultValue(typeof (bool), "False")]
        [Browsable(true)]
        public bool IsPinned
        {
            get { return _isPinned; }
            set
            {
                // The setter touches _buttonPin, so it depends on the constructor having already
                // built the buttons.
                _isPinned = value;
                if (value)
                {
                    _buttonPin.Image = Resources.Pinned;
                    _buttonPin.Tooltip = "Unpin this ticket from the Recent Tickets list.";
                }
                else
                {
                    _buttonPin.Image = Resources.Unpinned;
                    _buttonPin.Tooltip = "Pin this ticket to the Recent Tickets list.";
                }
            }
        }

        [Browsable(true)]
        [Category("RecentItem")]
        [Localizable(true)]
        [Description("Indicates text associated with the control.")]
        [DefaultValue("")]
        [Editor(typeof (TextMarkupUIEditor), typeof (UITypeEditor))]
        public string ItemText
        {
            get { return _itemText; }
            set
            {
                _itemText = value;
                // The text goes straight onto the hosted button, so no repaint or size
                // recalculation is needed for it to show.
                _buttonItem.Text = value;
            }
        }

        protected override void OnContainerChanged(object objOldContainer)
        {
            base.OnContainerChanged(objOldContainer);

            // The button is removed from any previous parent before it is added to the new
            // container control, so at most one control hosts it.
            if (_buttonItem != null)
            {
                if (_buttonItem.Parent != null)
                {
                    _buttonItem.Parent.Controls.Remove(_buttonItem);
                }
                if (ContainerControl != null)
                {
                    var container = ContainerControl as Control;
                    if (container != null)
                    {
                        container.Controls.Add(_buttonItem);
                    }
                }
            }
        }

        #region IPersonalizedMenuItem Implementation

        /// <summary>
        /// These interface members report fixed values and ignore assignments.
        /// </summary>
        public eMenuVisibility MenuVisibility
        {
            get { return default(eMenuVisibility); }
            set { }
        }

        [Category("Misc")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool RecentlyUsed
        {
            get { return false; }
            set { }
        }

        #endregion

        #region "Generic IItem"

        public override BaseItem Copy()
        {
            // The new item builds its own buttons. CopyToItem then copies the base item state, and
            // the text, the pin state (which sets the copy's pin image) and the same PinClick
            // subscribers are carried over.
            var copyItem = new RecentItem();
            CopyToItem(copyItem);
            copyItem.ItemText = ItemText;
            copyItem.IsPinned = IsPinned;
            copyItem.PinClick = PinClick;
            return copyItem;
        }

        #endregion
    }
}
