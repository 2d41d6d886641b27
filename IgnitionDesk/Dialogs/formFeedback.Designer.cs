using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    partial class formFeedback
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddLabel(string text, int top)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, top);
            label.Text = text;
            this.Controls.Add(label);
        }

        private void InitializeComponent()
        {
            this.cmbFeature = new ComboBox();
            this.cmbFeeling = new ComboBox();
            this.Rating1 = new TorriDor.UI.Rating();
            this.lblRating = new Label();
            this.txtComments = new TextBox();
            this.txtEmail = new TextBox();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.AddLabel("Which part of the program is your feedback about?", 12);
            this.AddLabel("How do you feel about it?", 58);
            this.AddLabel("Your rating:", 104);
            this.AddLabel("Comments:", 132);
            this.AddLabel("Your e-mail address (optional):", 268);
            // 
            // cmbFeature
            // 
            this.cmbFeature.Items.AddRange(new object[] { "Tickets", "Ticket lists", "Journals", "Assignments", "Customers", "Search", "Printing", "Administration", "Options", "Other" });
            this.cmbFeature.Location = new Point(15, 30);
            this.cmbFeature.Size = new Size(357, 21);
            this.cmbFeature.TabIndex = 0;
            // 
            // cmbFeeling
            // 
            this.cmbFeeling.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFeeling.Items.AddRange(new object[] { "Happy", "Neutral", "Unhappy" });
            this.cmbFeeling.Location = new Point(15, 76);
            this.cmbFeeling.Size = new Size(150, 21);
            this.cmbFeeling.TabIndex = 1;
            // 
            // Rating1
            // 
            this.Rating1.Location = new Point(90, 100);
            this.Rating1.Name = "Rating1";
            this.Rating1.Size = new Size(86, 20);
            this.Rating1.TabIndex = 2;
            this.Rating1.RatingClick += new TorriDor.UI.Rating.RatingClickEventHandler(this.Rating1_RatingClick);
            // 
            // lblRating
            // 
            this.lblRating.AutoSize = true;
            this.lblRating.Location = new Point(185, 104);
            this.lblRating.Text = "Not rated";
            // 
            // txtComments
            // 
            this.txtComments.AcceptsReturn = true;
            this.txtComments.Location = new Point(15, 150);
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = ScrollBars.Vertical;
            this.txtComments.Size = new Size(357, 110);
            this.txtComments.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(15, 286);
            this.txtEmail.Size = new Size(357, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(216, 320);
            this.btnSend.Size = new Size(75, 23);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 320);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // formFeedback
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 355);
            this.Controls.Add(this.cmbFeature);
            this.Controls.Add(this.cmbFeeling);
            this.Controls.Add(this.Rating1);
            this.Controls.Add(this.lblRating);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formFeedback";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send Feedback";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal ComboBox cmbFeature;
        internal ComboBox cmbFeeling;
        internal TorriDor.UI.Rating Rating1;
        internal Label lblRating;
        internal TextBox txtComments;
        internal TextBox txtEmail;
        internal Button btnSend;
        internal Button btnCancel;
    }
}
