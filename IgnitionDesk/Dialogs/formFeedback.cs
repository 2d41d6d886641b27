/*
 * Collects a feature, a feeling, a star rating, comments and an optional e-mail address, and sends
 * them in one web service call tagged with the product name and version. The feature and the
 * comments must be non-blank before anything is sent. On failure the error is shown and the dialog
 * stays open. On success it closes with OK.
 */
using System;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Sends the person's feedback (the feature, how they feel, a rating of 1 to 5, comments and
    /// an optional e-mail address) to the feedback web service named in the settings.
    /// </summary>
    public partial class formFeedback : DevComponents.DotNetBar.Office2007Form
    {
        public formFeedback()
        {
            InitializeComponent();
            // The feeling list is drop-down only, so selecting its first entry here keeps
            // cmbFeeling.Text from ever being empty when sent.
            cmbFeeling.SelectedIndex = 0;
        }

        private void Rating1_RatingClick(object sender, EventArgs e)
        {
            // A click on three stars, for example, shows "3 of 5".
            lblRating.Text = Rating1.RatingValue + " of 5";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only the feature and the comments are required; the e-mail may be blank.
            if (cmbFeature.Text.Trim().Length == 0 || txtComments.Text.Trim().Length == 0)
            {
                MessageBox.Show("Choose the feature and write your comments before sending.", "Send Feedback", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // The using block disposes the service proxy even when SendFeedback throws.
                using (ixlafen.Service service = new ixlafen.Service())
                {
                    service.SendFeedback(Application.ProductName, Application.ProductVersion, cmbFeature.Text.Trim(),
                        cmbFeeling.Text, Rating1.RatingValue, txtComments.Text, txtEmail.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your feedback could not be sent:" + Environment.NewLine + ex.Message, "Send Feedback", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here keeps the dialog open for another try; the finally block still
                // restores the cursor.
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            MessageBox.Show("Thank you, your feedback has been sent.", "Send Feedback", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
