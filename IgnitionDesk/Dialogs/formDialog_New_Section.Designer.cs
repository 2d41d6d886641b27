using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Dialogs
{
    [DesignerGenerated]
    public class formDialog_New_Section : Form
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
            this.ComboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.ComboBoxEx1.DisplayMember = "Text";
            this.ComboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.ComboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEx1.FormattingEnabled = true;
            this.ComboBoxEx1.ItemHeight = 14;
            this.ComboBoxEx1.Location = new Point(15, 26);
            this.ComboBoxEx1.Name = "ComboBoxEx1";
            this.ComboBoxEx1.Size = new Size(289, 20);
            this.ComboBoxEx1.TabIndex = 10;
            this.TextBoxX1.Border.Class = "TextBoxBorder";
            this.TextBoxX1.Location = new Point(15, 75);
            this.TextBoxX1.Name = "TextBoxX1";
            this.TextBoxX1.Size = new Size(289, 20);
            this.TextBoxX1.TabIndex = 11;
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(12, 59);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(167, 13);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Enter a name for this new section:";
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(216, 13);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Select the division this section will belong to:";
            this.TableLayoutPanel1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(161, 105);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Size = new Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 7;
            this.OK_Button.Anchor = AnchorStyles.None;
            this.OK_Button.Location = new Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            this.Cancel_Button.Anchor = AnchorStyles.None;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            base.AcceptButton = this.OK_Button;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(319, 145);
            base.Controls.Add(this.ComboBoxEx1);
            base.Controls.Add(this.TextBoxX1);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.TableLayoutPanel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "formDialog_New_Section";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Section";
            this.TableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public formDialog_New_Section()
        {
            InitializeComponent();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public void LoadDivisions()
        {
            System.Data.SqlClient.SqlConnection selectConnection = new System.Data.SqlClient.SqlConnection(Variables.IgnitionDeskDB);
            System.Data.DataSet dataSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = null;
            sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM Divisions", selectConnection);
            ComboBoxEx1.Items.Clear();
            sqlDataAdapter.Fill(dataSet);
            System.Collections.IEnumerator enumerator = dataSet.Tables.GetEnumerator();
            while (enumerator.MoveNext())
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)enumerator.Current;
                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {
                    var comboItem = new DevComponents.Editors.ComboItem
                    {
                        Text = ((string)dataRow["DivisionName"]),
                        Tag = dataRow["DivisionID"]
                    };
                    ComboBoxEx1.Items.Add(comboItem);
                }
            }
        }

        public void SelectItem(DevComponents.DotNetBar.Controls.ComboBoxEx eComboBox, string tag)
        {
            foreach (var item in eComboBox.Items)
            {
                var comboItem = (DevComponents.Editors.ComboItem)item;
                if (comboItem.Tag.ToString() == tag.ToString())
                {
                    eComboBox.SelectedItem = comboItem;
                }
            }
        }

        public int DivisionID
        {
            get
            {
                return m_DivID;
            }
            set
            {
                m_DivID = value;
            }
        }

        public string SectionName
        {
            get
            {
                return TextBoxX1.Text;
            }
            set
            {
                TextBoxX1.Text = value;
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (ComboBoxEx1.SelectedItem == null)
            {
                return;
            }
            DivisionID = Convert.ToInt32(((DevComponents.Editors.ComboItem)ComboBoxEx1.SelectedItem).Tag);
            DialogResult = DialogResult.OK;
            Close();
        }

        private IContainer components;

        internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx1;

        internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;

        internal Label Label2;

        internal Label Label1;

        internal TableLayoutPanel TableLayoutPanel1;

        internal Button OK_Button;

        internal Button Cancel_Button;

        private int m_DivID = 0;
    }
}
