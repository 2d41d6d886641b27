using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk
{
    partial class formCustomer_Select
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
            this.Label1 = new Label();
            this.txtQuery = new TextBox();
            this.LV_Customers = new ListView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(9, 12);
            this.Label1.Name = "Label1";
            this.Label1.Text = "Search:";
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtQuery.Location = new Point(60, 9);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new Size(452, 20);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            // 
            // LV_Customers
            // 
            this.LV_Customers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LV_Customers.Columns.Add("Name", 170);
            this.LV_Customers.Columns.Add("Network Login", 110);
            this.LV_Customers.Columns.Add("Phone", 90);
            this.LV_Customers.Columns.Add("E-Mail", 130);
            this.LV_Customers.FullRowSelect = true;
            this.LV_Customers.HideSelection = false;
            this.LV_Customers.Location = new Point(12, 36);
            this.LV_Customers.MultiSelect = false;
            this.LV_Customers.Name = "LV_Customers";
            this.LV_Customers.Size = new Size(500, 280);
            this.LV_Customers.TabIndex = 1;
            this.LV_Customers.View = View.Details;
            this.LV_Customers.SelectedIndexChanged += new System.EventHandler(this.LV_Customers_SelectedIndexChanged);
            this.LV_Customers.DoubleClick += new System.EventHandler(this.LV_Customers_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(356, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(437, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // formCustomer_Select
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 361);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.LV_Customers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formCustomer_Select";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Customer";
            this.Load += new System.EventHandler(this.formCustomer_Select_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label Label1;
        internal TextBox txtQuery;
        internal ListView LV_Customers;
        internal Button btnOK;
        internal Button btnCancel;
    }
}
