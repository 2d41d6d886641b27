// Stand-in for DotNetBar's Office 2007 forms and its SuperTooltip, on Windows Forms: the forms are
// plain Forms whose TitleText is the caption; super tooltips show as ordinary tooltips.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Office2007Form copies a non-empty TitleText, stripped of markup, into the window caption.
    /// SuperTooltip keeps each target's SuperTooltipInfo in a dictionary and passes its joined
    /// plain text either to one shared ToolTip for a control or to the Tooltip property of an item.
    /// </summary>
    public enum eTooltipColor { Default, Lemon }

    public class Office2007Form : Form
    {
        private string m_TitleText = "";

        /// <summary>The caption; markup in it is shown as plain text.</summary>
        public string TitleText
        {
            get { return m_TitleText; }
            set
            {
                m_TitleText = value ?? "";
                if (m_TitleText.Length > 0) Text = TextMarkup.Strip(m_TitleText);
            }
        }

        public bool EnableGlass { get; set; }
    }

    public class Office2007RibbonForm : Office2007Form { }

    /// <summary>What a super tooltip shows: a header, a body and a footer.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo() { }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            BodyImage = bodyImage;
            FooterImage = footerImage;
            Color = color;
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        /// <summary>
        /// The images and Color are stored but never shown here, unlike DotNetBar's SuperTooltip,
        /// which draws them in its popup.
        /// </summary>
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }

        internal string PlainText
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (string part in new[] { HeaderText, BodyText, FooterText })
                    if (!string.IsNullOrEmpty(part)) parts.Add(TextMarkup.Strip(part));
                return string.Join("\n", parts.ToArray());
            }
        }
    }

    /// <summary>Gives controls and items tooltips, shown as ordinary tooltips.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private readonly Dictionary<object, SuperTooltipInfo> m_Infos = new Dictionary<object, SuperTooltipInfo>();
        private bool m_Immediate;

        public SuperTooltip() { }

        public SuperTooltip(IContainer container) : this()
        {
            container.Add(this);
        }

        public Font DefaultFont { get; set; }
        public string LicenseKey { get; set; }
        public bool PositionBelowControl { get; set; }
        public bool CheckTooltipPosition { get; set; }

        public bool ShowTooltipImmediately
        {
            get { return m_Immediate; }
            set
            {
                m_Immediate = value;
                m_ToolTip.InitialDelay = value ? 10 : 500;
            }
        }

        /// <summary>Sets the tooltip of a control or an item (null removes it).</summary>
        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            if (info == null) m_Infos.Remove(target);
            else m_Infos[target] = info;
            string text = info != null ? info.PlainText : "";
            Control control = target as Control;
            BaseItem item = target as BaseItem;
            if (control != null) m_ToolTip.SetToolTip(control, text);
            else if (item != null) item.Tooltip = text;
        }

        public SuperTooltipInfo GetSuperTooltip(object target)
        {
            SuperTooltipInfo info;
            return m_Infos.TryGetValue(target, out info) ? info : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
