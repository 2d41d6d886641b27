using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Administration
{
    partial class formCustomer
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

        /// <summary>
        /// Puts a caption and its field in one of the two columns of the form.
        /// </summary>
        private void AddField(string caption, Control field, int column, int row, int width)
        {
            int left = 12 + column * 320;
            int top = 12 + row * 27;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(left, top + 3);
            label.Text = caption;
            field.Location = new Point(left + 95, top);
            field.Size = new Size(width, 20);
            field.TabIndex = column * 10 + row;
            this.Controls.Add(label);
            this.Controls.Add(field);
        }

        private void AddNewButton(Button button, int row, System.EventHandler click)
        {
            button.Location = new Point(12 + 320 + 95 + 158, 11 + row * 27);
            button.Size = new Size(50, 22);
            button.Text = "New...";
            button.TabIndex = 30 + row;
            button.Click += click;
            this.Controls.Add(button);
        }

        private void InitializeComponent()
        {
            this.txtFirstName = new TextBox();
            this.txtMiddleInitial = new TextBox();
            this.txtLastName = new TextBox();
            this.txtTitle = new TextBox();
            this.txtDomainUsername = new TextBox();
            this.txtEmail = new TextBox();
            this.txtPhone = new TextBox();
            this.txtFax = new TextBox();
            this.txtAddress = new TextBox();
            this.txtCity = new TextBox();
            this.txtState = new TextBox();
            this.txtZIPCode = new TextBox();
            this.txtCountry = new TextBox();
            this.cmbDivision = new ComboBox();
            this.cmbSection = new ComboBox();
            this.cmbBuilding = new ComboBox();
            this.btnNewDivision = new Button();
            this.btnNewSection = new Button();
            this.btnNewBuilding = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.txtMiddleInitial.MaxLength = 1;
            this.cmbDivision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDivision.SelectedIndexChanged += new System.EventHandler(this.cmbDivision_SelectedIndexChanged);
            this.AddField("First name:", this.txtFirstName, 0, 0, 200);
            this.AddField("Middle initial:", this.txtMiddleInitial, 0, 1, 30);
            this.AddField("Last name:", this.txtLastName, 0, 2, 200);
            this.AddField("Title:", this.txtTitle, 0, 3, 200);
            this.AddField("Network login:", this.txtDomainUsername, 0, 4, 200);
            this.AddField("E-mail:", this.txtEmail, 0, 5, 200);
            this.AddField("Phone:", this.txtPhone, 0, 6, 200);
            this.AddField("Fax:", this.txtFax, 0, 7, 200);
            this.AddField("Address:", this.txtAddress, 1, 0, 200);
            this.AddField("City:", this.txtCity, 1, 1, 200);
            this.AddField("State:", this.txtState, 1, 2, 200);
            this.AddField("ZIP code:", this.txtZIPCode, 1, 3, 80);
            this.AddField("Country:", this.txtCountry, 1, 4, 200);
            this.AddField("Division:", this.cmbDivision, 1, 5, 150);
            this.AddField("Section:", this.cmbSection, 1, 6, 150);
            this.AddField("Building:", this.cmbBuilding, 1, 7, 150);
            this.AddNewButton(this.btnNewDivision, 5, new System.EventHandler(this.btnNewDivision_Click));
            this.AddNewButton(this.btnNewSection, 6, new System.EventHandler(this.btnNewSection_Click));
            this.AddNewButton(this.btnNewBuilding, 7, new System.EventHandler(this.btnNewBuilding_Click));
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(400, 240);
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(481, 240);
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 41;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(562, 240);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 42;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formCustomer
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(650, 275);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formCustomer";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Customer";
            this.Load += new System.EventHandler(this.formCustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TextBox txtFirstName;
        internal TextBox txtMiddleInitial;
        internal TextBox txtLastName;
        internal TextBox txtTitle;
        internal TextBox txtDomainUsername;
        internal TextBox txtEmail;
        internal TextBox txtPhone;
        internal TextBox txtFax;
        internal TextBox txtAddress;
        internal TextBox txtCity;
        internal TextBox txtState;
        internal TextBox txtZIPCode;
        internal TextBox txtCountry;
        internal ComboBox cmbDivision;
        internal ComboBox cmbSection;
        internal ComboBox cmbBuilding;
        internal Button btnNewDivision;
        internal Button btnNewSection;
        internal Button btnNewBuilding;
        internal Button btnSave;
        internal Button btnDelete;
        internal Button btnClose;
    }
}
