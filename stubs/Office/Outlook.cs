// Stand-in for the Outlook interop types (Outlook is a host program not available here): items keep
// what the code sets and Display shows them in a plain window instead of Outlook's inspector.
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1
    }

    public enum OlBusyStatus
    {
        olFree = 0,
        olTentative = 1,
        olBusy = 2,
        olOutOfOffice = 3
    }

    public class Application
    {
        /// <summary>Creates a new, empty item of the given type.</summary>
        public object CreateItem(OlItemType itemType)
        {
            if (itemType == OlItemType.olAppointmentItem)
            {
                return new AppointmentItem();
            }
            return new MailItem();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class MailItem
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string HTMLBody { get; set; }

        /// <summary>Shows the message; a true Modal waits until the window is closed.</summary>
        public void Display(object Modal)
        {
            ItemWindow.Show("Message", Modal,
                "To:\t" + To + Environment.NewLine + "Subject:\t" + Subject + Environment.NewLine + Environment.NewLine + ItemWindow.PlainText(HTMLBody));
        }
    }

    public class AppointmentItem
    {
        public bool ReminderSet { get; set; }
        public int ReminderMinutesBeforeStart { get; set; }
        public OlBusyStatus BusyStatus { get; set; }
        public string RequiredAttendees { get; set; }

        public void Display(object Modal)
        {
            string reminder = ReminderSet ? ReminderMinutesBeforeStart + " minutes before start" : "none";
            ItemWindow.Show("Meeting", Modal,
                "Required attendees:\t" + RequiredAttendees + Environment.NewLine + "Show time as:\t" + BusyStatus.ToString().Substring(2)
                + Environment.NewLine + "Reminder:\t" + reminder);
        }
    }

    internal static class ItemWindow
    {
        public static void Show(string title, object modal, string text)
        {
            var form = new Form { Text = title, Size = new Size(600, 420), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = text });
            if (modal is bool && (bool)modal)
            {
                form.ShowDialog();
                form.Dispose();
            }
            else
            {
                form.Show();
            }
        }

        /// <summary>The text of an HTML body: line breaks kept, tags dropped, entities decoded.</summary>
        public static string PlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            string text = Regex.Replace(html, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/h\d)\b[^>]*>", Environment.NewLine, RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(/td|/th)\b[^>]*>", "\t", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(style|script|head)\b.*?</\1>|<[^>]*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return WebUtility.HtmlDecode(text);
        }
    }
}
