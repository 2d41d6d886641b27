using System.Windows.Forms;

namespace IgnitionDesk.Administration
{
    partial class formAdmin_Customers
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
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LV_Customers = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.SuspendLayout();
            // 
            // txtQuery
            // 
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.ButtonCustom.Text = "Go";
            this.txtQuery.ButtonCustom.Visible = true;
            this.txtQuery.ButtonCustom2.Text = "New";
            this.txtQuery.ButtonCustom2.Visible = true;
            this.txtQuery.Location = new System.Drawing.Point(1, 1);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(214, 20);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.WatermarkFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.txtQuery.WatermarkText = "Search Customers";
            this.txtQuery.ButtonCustomClick += new System.EventHandler(this.txtQuery_ButtonCustomClick);
            this.txtQuery.ButtonCustom2Click += new System.EventHandler(this.txtQuery_ButtonCustom2Click);
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            // 
            // LV_Customers
            // 
            this.LV_Customers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LV_Customers.Border.Class = "ListViewBorder";
            this.LV_Customers.Columns.Add("Name", 200);
            this.LV_Customers.Columns.Add("Network Login", 170);
            this.LV_Customers.Columns.Add("Phone", 150);
            this.LV_Customers.Columns.Add("E-Mail", 220);
            this.LV_Customers.Font = new System.Drawing.Font("Verdana", 9F);
            this.LV_Customers.FullRowSelect = true;
            this.LV_Customers.Location = new System.Drawing.Point(1, 23);
            this.LV_Customers.MultiSelect = false;
            this.LV_Customers.Name = "LV_Customers";
            this.LV_Customers.Size = new System.Drawing.Size(1121, 698);
            this.LV_Customers.TabIndex = 1;
            this.LV_Customers.View = View.Details;
            this.LV_Customers.MouseDoubleClick += new MouseEventHandler(this.LV_Customers_MouseDoubleClick);
            // 
            // formAdmin_Customers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1123, 722);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.LV_Customers);
            this.Name = "formAdmin_Customers";
            this.Text = "Customers";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formAdmin_Customers_Load);
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        internal DevComponents.DotNetBar.Controls.ListViewEx LV_Customers;
    }
}
