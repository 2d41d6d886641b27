using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    [DesignerGenerated]
    public class formHTML_InsertLink : Form
    {
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label3 = new Label();
            this.txt_URL = new TextBoxX();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.txt_DisplayText = new TextBoxX();
            this.ComboBoxEx1 = new ComboBoxEx();
            this.CI_LinkType_WebPage = new DevComponents.Editors.ComboItem();
            this.CI_LinkType_IgnitionDesk = new DevComponents.Editors.ComboItem();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(9, 65);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(32, 13);
            this.Label3.TabIndex = 19;
            this.Label3.Text = "URL:";
            this.txt_URL.Border.Class = "TextBoxBorder";
            this.txt_URL.Location = new Point(49, 63);
            this.txt_URL.Name = "txt_URL";
            this.txt_URL.Size = new Size(247, 20);
            this.txt_URL.TabIndex = 18;
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(9, 39);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(31, 13);
            this.Label2.TabIndex = 17;
            this.Label2.Text = "Text:";
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(9, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(34, 13);
            this.Label1.TabIndex = 16;
            this.Label1.Text = "Type:";
            this.txt_DisplayText.Border.Class = "TextBoxBorder";
            this.txt_DisplayText.Location = new Point(49, 37);
            this.txt_DisplayText.Name = "txt_DisplayText";
            this.txt_DisplayText.Size = new Size(247, 20);
            this.txt_DisplayText.TabIndex = 15;
            this.ComboBoxEx1.DisplayMember = "Text";
            this.ComboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.ComboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEx1.FormattingEnabled = true;
            this.ComboBoxEx1.ItemHeight = 14;
            this.ComboBoxEx1.Items.AddRange(new object[]
            {
                this.CI_LinkType_WebPage,
                this.CI_LinkType_IgnitionDesk
            });
            this.ComboBoxEx1.Location = new Point(49, 11);
            this.ComboBoxEx1.Name = "ComboBoxEx1";
            this.ComboBoxEx1.Size = new Size(247, 20);
            this.ComboBoxEx1.TabIndex = 14;
            this.ComboBoxEx1.SelectedIndexChanged += new EventHandler(this.ComboBoxEx1_SelectedIndexChanged);
            this.CI_LinkType_WebPage.Text = "Web Page (URL)";
            this.CI_LinkType_IgnitionDesk.Text = "IgnitionDesk";
            this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(140, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(221, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(305, 129);
            base.Controls.Add(this.Label3);
            base.Controls.Add(this.txt_URL);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.txt_DisplayText);
            base.Controls.Add(this.ComboBoxEx1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "formHTML_InsertLink";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Insert Hyperlink";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public formHTML_InsertLink()
        {
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Program.frmMain.ActiveMdiChild is formTicket)
            {
                formTicket ticket = (formTicket)Program.frmMain.ActiveMdiChild;
                Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl mEditor = ticket.mEditor;
                mEditor.SelectedHtml = "<a href='" + System.Net.WebUtility.HtmlEncode(txt_URL.Text) + "'>" + System.Net.WebUtility.HtmlEncode(txt_DisplayText.Text) + "</a>";
            }
        }

        private void ComboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevComponents.Editors.ComboItem comboItem = (DevComponents.Editors.ComboItem)ComboBoxEx1.SelectedItem;
            if (comboItem.Text == "Web Page (URL)")
            {
                if (string.IsNullOrEmpty(txt_URL.Text))
                {
                    txt_URL.Text = "http://";
                }
            }
            else
            {
                if (comboItem.Text == "IgnitionDesk")
                {
                    txt_DisplayText.Text = "Ticket #";
                    txt_URL.Text = "ignitiondesk:Ticket?";
                }
            }
        }

        private IContainer components;

        internal Label Label3;

        internal TextBoxX txt_URL;

        internal Label Label2;

        internal Label Label1;

        internal TextBoxX txt_DisplayText;

        internal ComboBoxEx ComboBoxEx1;

        internal DevComponents.Editors.ComboItem CI_LinkType_WebPage;

        internal DevComponents.Editors.ComboItem CI_LinkType_IgnitionDesk;

        internal Button btnOK;

        internal Button btnCancel;
    }
}
