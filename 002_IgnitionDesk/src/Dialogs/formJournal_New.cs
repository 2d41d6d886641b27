using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Asks the title of a new journal. The ticket window writes the journal row with Title when
    /// the dialog ends with OK.
    /// </summary>
    public partial class formJournal_New : Office2007Form
    {
        public formJournal_New()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return txtTitle.Text.Trim(); }
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            OK_Button.Enabled = txtTitle.Text.Trim().Length > 0;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
