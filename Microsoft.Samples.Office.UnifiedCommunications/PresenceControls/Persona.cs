// The presence control that the ticket window shows beside a person. It asks the messaging
// client (stubs/PresenceHost) for a contact's presence and shows it as a small status mark; the
// tooltip gives the contact's address and status text, the context menu the contact actions.
// With no messaging client running, the status is shown as unknown.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Samples.Office.UnifiedCommunications.PresenceBase.Resources;
using PresenceHost;

namespace Microsoft.Samples.Office.UnifiedCommunications.PresenceControls
{
    public class Persona : UserControl
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private readonly ToolStripMenuItem m_TagItem;
        private PresenceStatus m_Status = PresenceStatus.MISTATUS_UNKNOWN;
        private string m_SipUri = "";
        private string m_FriendlyName = "";
        private string m_TextStatus;
        private string m_ToolTipText = "";
        private bool m_ToolTipStatus;

        public Persona()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            m_TextStatus = StatusStrings.MISTATUS_UNKNOWN;

            // Messages, calls, contacts and more actions go through the messaging client, which does not run
            // here, so those items are disabled.
            var call = new ToolStripMenuItem(contextMenuItems.callMenuItem) { Enabled = false };
            foreach (string text in new[] { contextMenuItems.callOfficeMenuItem, contextMenuItems.callMobileMenuItem, contextMenuItems.callHomeMenuItem, contextMenuItems.callComputerMenuItem, contextMenuItems.callOtherMenuItem })
            {
                call.DropDownItems.Add(text);
            }
            m_TagItem = new ToolStripMenuItem(contextMenuItems.tagMenuItem) { CheckOnClick = true };
            var properties = new ToolStripMenuItem(contextMenuItems.propertiesMenuItem);
            properties.Click += (sender, e) => MessageBox.Show(this, DisplayName + Environment.NewLine + Address + Environment.NewLine + TextStatus, contextMenuItems.propertiesMenuItem);
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem(contextMenuItems.startImMenuItem) { Enabled = false },
                call,
                new ToolStripMenuItem(contextMenuItems.addToContacts) { Enabled = false },
                new ToolStripSeparator(),
                m_TagItem,
                new ToolStripMenuItem(contextMenuItems.moreActionsMenuItem) { Enabled = false },
                new ToolStripSeparator(),
                properties
            });
            ContextMenuStrip = menu;
        }

        /// <summary>The contact's address ("sip:name@domain"); setting it asks the messaging client for the contact's presence.</summary>
        public string SipUri
        {
            get { return m_SipUri; }
            set
            {
                m_SipUri = value ?? "";
                m_Status = PresenceStatus.MISTATUS_UNKNOWN;
                if (Address.Length > 0)
                {
                    try
                    {
                        m_Status = MessagingClient.GetStatus(m_SipUri);
                    }
                    catch (PresenceServiceNotRunningException)
                    {
                        // No presence service: the status stays unknown.
                    }
                }
                TextStatus = StatusStrings.ResourceManager.GetString(m_Status.ToString(), StatusStrings.Culture);
                Invalidate();
            }
        }

        /// <summary>The name shown for the contact instead of the address, when set.</summary>
        public string FriendlyName
        {
            get { return m_FriendlyName; }
            set
            {
                m_FriendlyName = value ?? "";
                UpdateToolTip();
            }
        }

        /// <summary>The status text shown in the tooltip.</summary>
        public string TextStatus
        {
            get { return m_TextStatus; }
            set
            {
                m_TextStatus = value ?? "";
                UpdateToolTip();
            }
        }

        /// <summary>Whether the tooltip includes the status text.</summary>
        public bool ToolTipStatus
        {
            get { return m_ToolTipStatus; }
            set
            {
                m_ToolTipStatus = value;
                UpdateToolTip();
            }
        }

        /// <summary>Text added to the tooltip under the contact.</summary>
        public string ToolTipText
        {
            get { return m_ToolTipText; }
            set
            {
                m_ToolTipText = value ?? "";
                UpdateToolTip();
            }
        }

        /// <summary>Whether the contact is tagged for status change alerts (the menu's tag item).</summary>
        public bool Tagged
        {
            get { return m_TagItem.Checked; }
            set { m_TagItem.Checked = value; }
        }

        private string Address
        {
            get { return m_SipUri.StartsWith("sip:", StringComparison.OrdinalIgnoreCase) ? m_SipUri.Substring(4) : m_SipUri; }
        }

        private string DisplayName
        {
            get { return m_FriendlyName.Length > 0 ? m_FriendlyName : Address; }
        }

        private void UpdateToolTip()
        {
            string text = DisplayName;
            if (m_ToolTipStatus)
            {
                text += (text.Length > 0 ? " - " : "") + m_TextStatus;
            }
            if (m_ToolTipText.Length > 0)
            {
                text += Environment.NewLine + m_ToolTipText;
            }
            m_ToolTip.SetToolTip(this, text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color;
            switch (m_Status)
            {
                case PresenceStatus.MISTATUS_ONLINE:
                    color = Color.LimeGreen;
                    break;
                case PresenceStatus.MISTATUS_BUSY:
                case PresenceStatus.MISTATUS_DO_NOT_DISTURB:
                case PresenceStatus.MISTATUS_IN_A_MEETING:
                case PresenceStatus.MISTATUS_IN_A_CONFERENCE:
                case PresenceStatus.MISTATUS_ON_THE_PHONE:
                    color = Color.Firebrick;
                    break;
                case PresenceStatus.MISTATUS_AWAY:
                case PresenceStatus.MISTATUS_BE_RIGHT_BACK:
                case PresenceStatus.MISTATUS_IDLE:
                case PresenceStatus.MISTATUS_OUT_TO_LUNCH:
                    color = Color.Gold;
                    break;
                default:
                    color = Color.Silver;
                    break;
            }
            var mark = new Rectangle(2, 2, Math.Min(Width, Height) - 5, Math.Min(Width, Height) - 5);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(color))
            {
                e.Graphics.FillEllipse(brush, mark);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, mark);
        }
    }
}
