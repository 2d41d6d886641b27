using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace IgnitionDesk
{
    partial class formAssignee_Select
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
            this.List_Groups = new AdvTree();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.Label2 = new Label();
            this.List_SelectedUsers = new AdvTree();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Text = "Groups and their members:";
            // 
            // List_Groups
            // 
            this.List_Groups.Location = new Point(12, 27);
            this.List_Groups.Name = "List_Groups";
            this.List_Groups.Size = new Size(220, 250);
            this.List_Groups.TabIndex = 0;
            this.List_Groups.NodeDoubleClick += new TreeNodeMouseEventHandler(this.List_Groups_NodeDoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(240, 110);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add >";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(240, 140);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(75, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "< Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(323, 9);
            this.Label2.Name = "Label2";
            this.Label2.Text = "Assign the ticket to:";
            // 
            // List_SelectedUsers
            // 
            this.List_SelectedUsers.Location = new Point(323, 27);
            this.List_SelectedUsers.Name = "List_SelectedUsers";
            this.List_SelectedUsers.Size = new Size(220, 250);
            this.List_SelectedUsers.TabIndex = 3;
            this.List_SelectedUsers.NodeDoubleClick += new TreeNodeMouseEventHandler(this.List_SelectedUsers_NodeDoubleClick);
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new Point(395, 288);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(71, 23);
            this.OK_Button.TabIndex = 4;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(472, 288);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(71, 23);
            this.Cancel_Button.TabIndex = 5;
            this.Cancel_Button.Text = "Cancel";
            // 
            // formAssignee_Select
            // 
            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(555, 323);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.List_Groups);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.List_SelectedUsers);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAssignee_Select";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Assign Ticket";
            this.Load += new System.EventHandler(this.formAssignee_Select_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label Label1;
        internal AdvTree List_Groups;
        internal Button btnAdd;
        internal Button btnRemove;
        internal Label Label2;
        internal AdvTree List_SelectedUsers;
        internal Button OK_Button;
        internal Button Cancel_Button;
    }
}
