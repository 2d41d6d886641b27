// Stand-in for DotNetBar's Wizard and WizardPage: pages shown one at a time under a header with the
// page's title, and Back / Next / Finish / Cancel buttons in the footer.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eWizardButtonState { Auto, True, False }

    public enum eWizardStyle { Default, Office2007 }

    public enum eWizardTitleImageAlignment { Left, Right }

    public enum eWizardPageChangeSource { BackButton, NextButton, Code }

    public class WizardPageChangeEventArgs : EventArgs
    {
        public WizardPageChangeEventArgs(WizardPage newPage, WizardPage oldPage, eWizardPageChangeSource source)
        {
            NewPage = newPage;
            OldPage = oldPage;
            PageChangeSource = source;
        }

        public WizardPage NewPage { get; set; }
        public WizardPage OldPage { get; private set; }
        public eWizardPageChangeSource PageChangeSource { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);

    /// <summary>One page of a wizard; its button states apply while it is shown.</summary>
    public class WizardPage : PanelEx
    {
        private eWizardButtonState m_Back, m_Next, m_Finish, m_Cancel;

        public string PageTitle { get; set; } = "";
        public string PageDescription { get; set; } = "";
        public Image PageHeaderImage { get; set; }

        /// <summary>False for a page that fills the wizard without the header.</summary>
        public bool InteriorPage { get; set; } = true;

        public eWizardButtonState BackButtonEnabled
        {
            get { return m_Back; }
            set { m_Back = value; Changed(); }
        }

        public eWizardButtonState NextButtonEnabled
        {
            get { return m_Next; }
            set { m_Next = value; Changed(); }
        }

        public eWizardButtonState FinishButtonEnabled
        {
            get { return m_Finish; }
            set { m_Finish = value; Changed(); }
        }

        public eWizardButtonState CancelButtonEnabled
        {
            get { return m_Cancel; }
            set { m_Cancel = value; Changed(); }
        }

        private void Changed()
        {
            Wizard wizard = Parent as Wizard;
            if (wizard != null) wizard.UpdateButtons();
        }
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard m_Owner;

        public WizardPageCollection(Wizard owner)
        {
            m_Owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            m_Owner.Controls.Add(item);
            m_Owner.PagesChanged();
        }

        protected override void RemoveItem(int index)
        {
            m_Owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
            m_Owner.PagesChanged();
        }

        protected override void ClearItems()
        {
            foreach (WizardPage page in this)
                m_Owner.Controls.Remove(page);
            base.ClearItems();
            m_Owner.PagesChanged();
        }
    }

    public class Wizard : Control
    {
        private const int ButtonWidth = 75, ButtonHeight = 23, Gap = 6;
        private readonly Button m_Back = new Button { Text = "< &Back" };
        private readonly Button m_Next = new Button { Text = "&Next >" };
        private readonly Button m_Finish = new Button { Text = "&Finish" };
        private readonly Button m_Cancel = new Button { Text = "Cancel" };
        private WizardPage m_SelectedPage;
        private int m_HeaderHeight = 60, m_FooterHeight = 46, m_BackButtonWidth = ButtonWidth;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            m_Back.Click += delegate { Navigate(-1, eWizardPageChangeSource.BackButton); };
            m_Next.Click += delegate { Navigate(1, eWizardPageChangeSource.NextButton); };
            m_Finish.Click += delegate { FinishButtonClick?.Invoke(this, new CancelEventArgs()); };
            m_Cancel.Click += delegate { CancelButtonClick?.Invoke(this, new CancelEventArgs()); };
            Controls.AddRange(new Control[] { m_Back, m_Next, m_Finish, m_Cancel });
            // The buttons keep the system text colour so that a disabled one looks disabled.
            foreach (Control button in Controls)
                button.ForeColor = SystemColors.ControlText;
            Size = new Size(548, 375);
        }

        public event WizardPageChangeEventHandler WizardPageChanging;
        public event WizardPageChangeEventHandler WizardPageChanged;
        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler FinishButtonClick;

        public WizardPageCollection WizardPages { get; private set; }
        /// <summary>
        /// From HeaderStyle this stub reads only BorderBottom, to choose whether to draw the etched
        /// line under the header, and it reads nothing from FooterStyle. DotNetBar's Wizard also
        /// paints the header and footer backgrounds from these styles.
        /// </summary>
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public Font HeaderCaptionFont { get; set; }
        public bool HeaderDescriptionVisible { get; set; } = true;
        public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
        public int HeaderTitleIndent { get; set; } = 16;
        /// <summary>
        /// This stub stores the style, but the buttons always keep the standard WinForms look. In
        /// DotNetBar, Office2007 draws them in that style.
        /// </summary>
        public eWizardStyle ButtonStyle { get; set; }
        public bool ButtonFocusCuesEnabled { get; set; } = true;
        public string LicenseKey { get; set; }
        /// <summary>
        /// This stub only stores the flag and never creates a Help button. DotNetBar's Wizard shows
        /// one in the footer when this is true.
        /// </summary>
        public bool HelpButtonVisible { get; set; }

        public int HeaderHeight
        {
            get { return m_HeaderHeight; }
            set { m_HeaderHeight = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Height of the button area; 0 hides the buttons.</summary>
        public int FooterHeight
        {
            get { return m_FooterHeight; }
            set { m_FooterHeight = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Width of the Back button; 0 hides it.</summary>
        public int BackButtonWidth
        {
            get { return m_BackButtonWidth; }
            set { m_BackButtonWidth = value; PerformLayout(); }
        }

        public string NextButtonText
        {
            get { return m_Next.Text; }
            set { m_Next.Text = value; }
        }

        public int FinishButtonTabIndex
        {
            get { return m_Finish.TabIndex; }
            set { m_Finish.TabIndex = value; }
        }

        public WizardPage SelectedPage
        {
            get { return m_SelectedPage; }
            set { ChangePage(value, eWizardPageChangeSource.Code); }
        }

        internal void PagesChanged()
        {
            if (m_SelectedPage == null || !WizardPages.Contains(m_SelectedPage))
            {
                m_SelectedPage = WizardPages.Count > 0 ? WizardPages[0] : null;
                ShowSelectedPage();
            }
            UpdateButtons();
            PerformLayout();
        }

        private void Navigate(int step, eWizardPageChangeSource source)
        {
            int index = WizardPages.IndexOf(m_SelectedPage) + step;
            if (index >= 0 && index < WizardPages.Count) ChangePage(WizardPages[index], source);
        }

        private void ChangePage(WizardPage page, eWizardPageChangeSource source)
        {
            if (page == m_SelectedPage) return;
            WizardPage old = m_SelectedPage;
            WizardPageChangeEventArgs e = new WizardPageChangeEventArgs(page, old, source);
            WizardPageChanging?.Invoke(this, e);
            if (e.Cancel || e.NewPage == old) return;
            m_SelectedPage = e.NewPage;
            ShowSelectedPage();
            UpdateButtons();
            PerformLayout();
            Invalidate();
            WizardPageChanged?.Invoke(this, new WizardPageChangeEventArgs(m_SelectedPage, old, source));
        }

        private void ShowSelectedPage()
        {
            foreach (WizardPage page in WizardPages)
                page.Visible = page == m_SelectedPage;
        }

        internal void UpdateButtons()
        {
            int index = WizardPages.IndexOf(m_SelectedPage), last = WizardPages.Count - 1;
            WizardPage p = m_SelectedPage ?? new WizardPage();
            m_Back.Enabled = Resolve(p.BackButtonEnabled, index > 0);
            m_Next.Enabled = Resolve(p.NextButtonEnabled, index >= 0 && index < last);
            m_Finish.Enabled = Resolve(p.FinishButtonEnabled, index >= 0 && index == last);
            m_Cancel.Enabled = Resolve(p.CancelButtonEnabled, true);
        }

        private static bool Resolve(eWizardButtonState state, bool auto)
        {
            return state == eWizardButtonState.Auto ? auto : state == eWizardButtonState.True;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int footerTop = Height - m_FooterHeight;
            bool footer = m_FooterHeight > 0;
            int y = footerTop + (m_FooterHeight - ButtonHeight) / 2, x = Width - Gap - ButtonWidth;
            m_Cancel.Visible = m_Finish.Visible = m_Next.Visible = footer;
            m_Cancel.SetBounds(x, y, ButtonWidth, ButtonHeight);
            x -= ButtonWidth + Gap;
            m_Finish.SetBounds(x, y, ButtonWidth, ButtonHeight);
            x -= ButtonWidth + Gap;
            m_Next.SetBounds(x, y, ButtonWidth, ButtonHeight);
            m_Back.Visible = footer && m_BackButtonWidth > 0;
            m_Back.SetBounds(x - m_BackButtonWidth, y, Math.Max(m_BackButtonWidth, 1), ButtonHeight);
            if (m_SelectedPage == null) return;
            if (m_SelectedPage.InteriorPage)
                m_SelectedPage.SetBounds(7, m_HeaderHeight + 12, Width - 14, Math.Max(footerTop - m_HeaderHeight - 24, 0));
            else
                m_SelectedPage.SetBounds(0, 0, Width, Math.Max(footerTop, 0));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int footerTop = Height - m_FooterHeight;
            if (m_FooterHeight > 0)
                ControlPaint.DrawBorder3D(g, 0, footerTop, Width, 2, Border3DStyle.Etched, Border3DSide.Top);
            WizardPage page = m_SelectedPage;
            if (page == null || !page.InteriorPage) return;
            if (HeaderStyle.BorderBottom != eStyleBorderType.None)
                ControlPaint.DrawBorder3D(g, 0, m_HeaderHeight - 2, Width, 2, Border3DStyle.Etched, Border3DSide.Top);
            Image image = page.PageHeaderImage;
            if (image != null)
            {
                int ix = HeaderImageAlignment == eWizardTitleImageAlignment.Left ? 8 : Width - image.Width - 8;
                g.DrawImage(image, ix, Math.Max((m_HeaderHeight - image.Height) / 2, 0), image.Width, image.Height);
            }
            Font caption = HeaderCaptionFont ?? new Font(Font, FontStyle.Bold);
            int titleHeight = TextRenderer.MeasureText(g, "Ag", caption).Height;
            Rectangle title = new Rectangle(HeaderTitleIndent, 10, Width - HeaderTitleIndent - 8, titleHeight);
            TextRenderer.DrawText(g, page.PageTitle, caption, title, ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (HeaderDescriptionVisible)
            {
                Rectangle desc = new Rectangle(HeaderTitleIndent + 12, title.Bottom + 4, Width - HeaderTitleIndent - 20, m_HeaderHeight - title.Bottom - 6);
                TextRenderer.DrawText(g, page.PageDescription, Font, desc, ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak);
            }
            if (HeaderCaptionFont == null) caption.Dispose();
        }
    }
}
