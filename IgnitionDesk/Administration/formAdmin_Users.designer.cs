using System.Windows.Forms;

namespace IgnitionDesk.Administration
{
    partial class formAdmin_Users : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LV_Users = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.CH_Username = new System.Windows.Forms.ColumnHeader();
            this.CH_DisplayName = new System.Windows.Forms.ColumnHeader();
            this.CH_Admin = new System.Windows.Forms.ColumnHeader();
            this.CH_Email = new System.Windows.Forms.ColumnHeader();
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
            this.txtQuery.TabIndex = 6;
            this.txtQuery.WatermarkFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuery.WatermarkText = "Search Users";
            this.txtQuery.ButtonCustom2Click += new System.EventHandler(this.txtQuery_ButtonCustom2Click);
            this.txtQuery.ButtonCustomClick += new System.EventHandler(this.txtQuery_ButtonCustomClick);
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            // 
            // LV_Users
            // 
            this.LV_Users.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LV_Users.Border.Class = "ListViewBorder";
            this.LV_Users.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Username,
            this.CH_DisplayName,
            this.CH_Admin,
            this.CH_Email});
            this.LV_Users.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV_Users.FullRowSelect = true;
            this.LV_Users.Location = new System.Drawing.Point(1, 23);
            this.LV_Users.MultiSelect = false;
            this.LV_Users.Name = "LV_Users";
            this.LV_Users.Size = new System.Drawing.Size(1121, 698);
            this.LV_Users.TabIndex = 5;
            this.LV_Users.UseCompatibleStateImageBehavior = false;
            this.LV_Users.View = System.Windows.Forms.View.Details;
            this.LV_Users.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LV_Users_MouseDoubleClick);
            // 
            // CH_Username
            // 
            this.CH_Username.Text = "Username";
            this.CH_Username.Width = 173;
            // 
            // CH_DisplayName
            // 
            this.CH_DisplayName.Text = "Display Name";
            this.CH_DisplayName.Width = 177;
            // 
            // CH_Admin
            // 
            this.CH_Admin.Text = "Administrator";
            this.CH_Admin.Width = 170;
            // 
            // CH_Email
            // 
            this.CH_Email.Text = "E-Mail";
            this.CH_Email.Width = 185;
            // 
            // formAdmin_Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1123, 722);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.LV_Users);
            this.Name = "formAdmin_Users";
            this.Text = "Users";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formAdmin_Users_Load);
            this.ResumeLayout(false);

        }

        #endregion

        internal DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        internal DevComponents.DotNetBar.Controls.ListViewEx LV_Users;
        internal ColumnHeader CH_Username;
        internal ColumnHeader CH_DisplayName;
        internal ColumnHeader CH_Admin;
        internal ColumnHeader CH_Email;

    }
}
