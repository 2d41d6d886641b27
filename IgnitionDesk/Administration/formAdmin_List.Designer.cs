using System.Drawing;
using System.Windows.Forms;

namespace IgnitionDesk.Administration
{
    partial class formAdmin_List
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
            button.Location = new Point(296, top);
            button.Size = new Size(85, 23);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
        }

        private void InitializeComponent()
        {
            this.LV_Items = new ListView();
            this.btnAdd = new Button();
            this.btnRename = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.lblTarget = new Label();
            this.nudDays = new NumericUpDown();
            this.nudHours = new NumericUpDown();
            this.btnSetTarget = new Button();
            this.SuspendLayout();
            // 
            // LV_Items
            // 
            this.LV_Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LV_Items.Columns.Add("Name", 250);
            this.LV_Items.Columns.Add("Days", 0);
            this.LV_Items.Columns.Add("Hours", 0);
            this.LV_Items.FullRowSelect = true;
            this.LV_Items.HideSelection = false;
            this.LV_Items.Location = new Point(12, 12);
            this.LV_Items.MultiSelect = false;
            this.LV_Items.Name = "LV_Items";
            this.LV_Items.Size = new Size(272, 276);
            this.LV_Items.View = View.Details;
            this.LV_Items.SelectedIndexChanged += new System.EventHandler(this.LV_Items_SelectedIndexChanged);
            this.LV_Items.DoubleClick += new System.EventHandler(this.btnRename_Click);
            this.Controls.Add(this.LV_Items);
            this.SetButton(this.btnAdd, "Add...", 12, new System.EventHandler(this.btnAdd_Click));
            this.SetButton(this.btnRename, "Rename...", 41, new System.EventHandler(this.btnRename_Click));
            this.SetButton(this.btnDelete, "Delete", 70, new System.EventHandler(this.btnDelete_Click));
            this.SetButton(this.btnClose, "Close", 265, new System.EventHandler(this.btnClose_Click));
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // 
            // the target of a priority: days and hours, set with btnSetTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTarget.Location = new Point(296, 110);
            this.lblTarget.Text = "Target days / hours:";
            this.nudDays.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudDays.Location = new Point(296, 128);
            this.nudDays.Maximum = 999;
            this.nudDays.Size = new Size(40, 20);
            this.nudHours.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudHours.Location = new Point(341, 128);
            this.nudHours.Maximum = 999;
            this.nudHours.Size = new Size(40, 20);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.nudDays);
            this.Controls.Add(this.nudHours);
            this.SetButton(this.btnSetTarget, "Set Target", 154, new System.EventHandler(this.btnSetTarget_Click));
            // 
            // formAdmin_List
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(393, 300);
            this.MinimizeBox = false;
            this.Name = "formAdmin_List";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formAdmin_List_Load);
            this.ResumeLayout(false);
        }

        internal ListView LV_Items;
        internal Button btnAdd;
        internal Button btnRename;
        internal Button btnDelete;
        internal Button btnClose;
        internal Label lblTarget;
        internal NumericUpDown nudDays;
        internal NumericUpDown nudHours;
        internal Button btnSetTarget;
    }
}
