// Stand-in for DotNetBar's pop-up menus: the sub items of an item shown in a drop-down that lays
// them out, paints them and passes clicks to them like any other item host.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The control inside a drop-down; it hosts the sub items of its owner.</summary>
    internal sealed class PopupItemControl : ItemHostControl
    {
        private readonly BaseItem m_Owner;
        private bool m_Measuring;

        public PopupItemControl(BaseItem owner)
        {
            m_Owner = owner;
            HostOrientation = eOrientation.Vertical;
            BackColor = Color.FromArgb(250, 250, 250);
            Padding = new Padding(2);
        }

        internal override SubItemsCollection HostItems
        {
            get { return m_Owner.SubItems; }
        }

        /// <summary>Set when the drop-down closed: the items no longer belong to this control.</summary>
        public bool Closed { get; set; }

        internal override void ArrangeItems()
        {
            if (!Closed) base.ArrangeItems();
        }

        internal override Rectangle ItemArea
        {
            get { return m_Measuring ? new Rectangle(Padding.Left, Padding.Top, 0, 0) : base.ItemArea; }
        }

        /// <summary>Sizes the control to its items (at least the owner's PopupWidth wide).</summary>
        public void SizeToItems()
        {
            m_Measuring = true;
            ArrangeItems();
            m_Measuring = false;
            ButtonItem button = m_Owner as ButtonItem;
            int width = Math.Max(ContentSize.Width + Padding.Horizontal, button != null ? button.PopupWidth : 0);
            Size = new Size(Math.Max(width, 60), Math.Max(ContentSize.Height + Padding.Vertical, 10));
            ArrangeItems();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Closed) return;
            using (Brush b = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A drop-down showing the sub items of a button; clicking an item closes all open ones.</summary>
    internal sealed class ItemDropDown : ToolStripDropDown
    {
        private static readonly List<ItemDropDown> s_Open = new List<ItemDropDown>();
        private static readonly OutsideClickFilter s_Filter = new OutsideClickFilter();
        private static BaseItem s_ClickedAway;
        private static DateTime s_ClickedAwayAt;
        private readonly BaseItem m_Owner;
        private readonly PopupItemControl m_Panel;
        private readonly ToolStripControlHost m_Host;

        private ItemDropDown(BaseItem owner, Font font)
        {
            m_Owner = owner;
            m_Panel = new PopupItemControl(owner) { Font = font };
            m_Panel.SizeToItems();
            m_Host = new ToolStripControlHost(m_Panel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = m_Panel.Size };
            Padding = Padding.Empty;
            DropShadowEnabled = false;
            Font = font;
            Items.Add(m_Host);
            // Mono's finalizer of a host disposes the hosted control off the UI thread and
            // crashes. A closed drop-down is not disposed either: Mono's message loop may still
            // hold it as the tool strip that has the keyboard.
            GC.SuppressFinalize(m_Host);
            GC.SuppressFinalize(this);
        }

        /// <summary>Opens the owner's sub items at a screen point; a drop-down opened from another
        /// one keeps that one open, any other closes those already open.</summary>
        public static void Open(BaseItem owner, Control host, Point screen, bool above)
        {
            ItemDropDown parent = null;
            foreach (ItemDropDown open in s_Open)
                if (open.m_Panel == host) parent = open;
            for (int i = s_Open.Count - 1; i >= 0; i--)
            {
                if (s_Open[i] == parent) break;
                s_Open[i].Close();
            }
            ItemDropDown dd = new ItemDropDown(owner, host != null ? host.Font : SystemFonts.MenuFont);
            if (parent != null) dd.OwnerItem = parent.m_Host;
            if (above) screen.Y -= dd.m_Panel.Height;
            if (s_Open.Count == 0) Application.AddMessageFilter(s_Filter);
            s_Open.Add(dd);
            ButtonItem button = owner as ButtonItem;
            if (button != null) button.Expanded = true;
            dd.Show(screen);
        }

        /// <summary>True just after a click outside closed the owner's drop-down: the click on the
        /// owner that closed it must not open it again.</summary>
        public static bool JustClosed(BaseItem owner)
        {
            return s_ClickedAway == owner && (DateTime.Now - s_ClickedAwayAt).TotalMilliseconds < 500;
        }

        /// <summary>Closes the open drop-downs when the mouse is pressed outside them.</summary>
        private sealed class OutsideClickFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // Left, right and middle button down, in the client or the non-client area.
                if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0x207 && m.Msg != 0xA1 && m.Msg != 0xA4) return false;
                Control target = Control.FromChildHandle(m.HWnd);
                foreach (ItemDropDown open in s_Open)
                    if (target != null && (target == open || open.Contains(target))) return false;
                if (s_Open.Count == 0) return false;
                s_ClickedAway = s_Open[0].m_Owner;
                s_ClickedAwayAt = DateTime.Now;
                CloseAll();
                return false;
            }
        }

        public static void CloseAll()
        {
            for (int i = s_Open.Count - 1; i >= 0; i--)
                s_Open[i].Close();
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            s_Open.Remove(this);
            m_Panel.Closed = true;
            if (s_Open.Count == 0) Application.RemoveMessageFilter(s_Filter);
            ButtonItem button = m_Owner as ButtonItem;
            if (button != null) button.Expanded = false;
            // The items leave the panel (RecentItem takes its button out) once the click that
            // closed it is over.
            MethodInvoker release = delegate
            {
                foreach (BaseItem item in m_Owner.SubItems)
                    if (item.ContainerControl == m_Panel) item.ContainerControl = null;
            };
            if (m_Panel.IsHandleCreated) m_Panel.BeginInvoke(release);
            else release();
        }
    }
}
