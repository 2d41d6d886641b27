using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    partial class formTicketLists_Summary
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

        private void InitializeComponent()
        {
            this.lblQuery = new Label();
            this.lblTotal = new Label();
            this.LV_Summary = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.lblQuery.Location = new Point(12, 10);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(12, 28);
            // 
            // LV_Summary
            // 
            this.LV_Summary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LV_Summary.Columns.Add("By", 70);
            this.LV_Summary.Columns.Add("", 160);
            this.LV_Summary.Columns.Add("Tickets", 60, HorizontalAlignment.Right);
            this.LV_Summary.FullRowSelect = true;
            this.LV_Summary.Location = new Point(12, 48);
            this.LV_Summary.Name = "LV_Summary";
            this.LV_Summary.Size = new Size(320, 300);
            this.LV_Summary.View = View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(257, 356);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            // 
            // formTicketLists_Summary
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 391);
            this.Controls.Add(this.lblQuery);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.LV_Summary);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTicketLists_Summary";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ticket Summary";
            this.Load += new System.EventHandler(this.formTicketLists_Summary_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblQuery;
        internal Label lblTotal;
        internal ListView LV_Summary;
        internal Button btnClose;
    }
}
