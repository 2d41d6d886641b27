/*
 * Loads an HTML page into the embedded browser and opens the print dialog for it once the page has
 * finished loading.
 */
using System;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    public partial class formPrint_Preview
    {
        public formPrint_Preview()
        {
            InitializeComponent();
        }

        private void formPrint_Preview_Load(object sender, EventArgs e)
        {

        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This runs after each document load, so every new navigation prompts to print again.
            WebBrowser1.Document.ExecCommand("Print", true, 0);
        }
    }
}
