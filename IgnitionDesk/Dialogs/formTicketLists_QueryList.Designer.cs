using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    partial class formTicketLists_QueryList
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

        private void SetButton(Button button, string text, int top, System.EventHandler click)
        {
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Location = new Point(330, top);
            button.Size = new Size(130, 23);
            button.Text = text;
            if (click != null)
            {
                button.Click += click;
            }
            this.Controls.Add(button);
        }

        private void InitializeComponent()
        {
            this.LV_Queries = new ListView();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // LV_Queries
            // 
            this.LV_Queries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LV_Queries.Columns.Add("Query", 220);
            this.LV_Queries.Columns.Add("In My Lists", 80);
            this.LV_Queries.FullRowSelect = true;
            this.LV_Queries.HideSelection = false;
            this.LV_Queries.Location = new Point(12, 12);
            this.LV_Queries.MultiSelect = false;
            this.LV_Queries.Name = "LV_Queries";
            this.LV_Queries.Size = new Size(306, 276);
            this.LV_Queries.View = View.Details;
            this.LV_Queries.SelectedIndexChanged += new System.EventHandler(this.LV_Queries_SelectedIndexChanged);
            this.Controls.Add(this.LV_Queries);
            this.SetButton(this.btnAdd, "Add to My Lists", 12, new System.EventHandler(this.btnAdd_Click));
            this.SetButton(this.btnRemove, "Remove from My Lists", 41, new System.EventHandler(this.btnRemove_Click));
            this.SetButton(this.btnDelete, "Delete Query", 70, new System.EventHandler(this.btnDelete_Click));
            this.SetButton(this.btnClose, "Close", 265, null);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            // 
            // formTicketLists_QueryList
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 300);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTicketLists_QueryList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Queries";
            this.Load += new System.EventHandler(this.formTicketLists_QueryList_Load);
            this.ResumeLayout(false);
        }

        internal ListView LV_Queries;
        internal Button btnAdd;
        internal Button btnRemove;
        internal Button btnDelete;
        internal Button btnClose;
    }
}
