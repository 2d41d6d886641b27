using System;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Asks for one name. Callers reuse it for divisions, buildings, groups, categories and list
    /// entries by setting Label1.Text and Text; the entered name is DivisionName.
    /// </summary>
    public partial class formDialog_New_Division : Form
    {
        public formDialog_New_Division()
        {
            InitializeComponent();
        }

        public string DivisionName
        {
            get { return TextBox1.Text.Trim(); }
            set { TextBox1.Text = value; }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            OK_Button.Enabled = TextBox1.Text.Trim().Length > 0;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
