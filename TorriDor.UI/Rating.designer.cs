using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorriDor.UI
{
    [Serializable()]
    [Bindable(BindableSupport.Yes)]
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Rating : System.Windows.Forms.UserControl
    {

        #region "Control Events"

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: Diese Prozedur wird vom Windows Form-Designer benötigt.
        // Sie kann mit dem Windows Form-Designer modifiziert werden. Verwenden Sie nicht den 
        // Code-Editor zur Bearbeitung.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.RatingValue_1 = new DevComponents.DotNetBar.ButtonX();
            this.RatingValue_2 = new DevComponents.DotNetBar.ButtonX();
            this.RatingValue_4 = new DevComponents.DotNetBar.ButtonX();
            this.RatingValue_3 = new DevComponents.DotNetBar.ButtonX();
            this.RatingValue_5 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // RatingValue_1
            // 
            this.RatingValue_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RatingValue_1.BackColor = System.Drawing.Color.Transparent;
            this.RatingValue_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.RatingValue_1.FocusCuesEnabled = false;
            this.RatingValue_1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.RatingValue_1.Image = My.Resources.Resources.EmptyStar;
            this.RatingValue_1.Location = new System.Drawing.Point(3, 3);
            this.RatingValue_1.Name = "RatingValue_1";
            this.RatingValue_1.Size = new System.Drawing.Size(12, 12);
            this.RatingValue_1.TabIndex = 0;
            this.RatingValue_1.Tag = "1";
            // 
            // RatingValue_2
            // 
            this.RatingValue_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RatingValue_2.BackColor = System.Drawing.Color.Transparent;
            this.RatingValue_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.RatingValue_2.FocusCuesEnabled = false;
            this.RatingValue_2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.RatingValue_2.Image = My.Resources.Resources.EmptyStar;
            this.RatingValue_2.Location = new System.Drawing.Point(19, 3);
            this.RatingValue_2.Name = "RatingValue_2";
            this.RatingValue_2.Size = new System.Drawing.Size(12, 12);
            this.RatingValue_2.TabIndex = 1;
            this.RatingValue_2.Tag = "2";
            // 
            // RatingValue_4
            // 
            this.RatingValue_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RatingValue_4.BackColor = System.Drawing.Color.Transparent;
            this.RatingValue_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.RatingValue_4.FocusCuesEnabled = false;
            this.RatingValue_4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.RatingValue_4.Image = My.Resources.Resources.EmptyStar;
            this.RatingValue_4.Location = new System.Drawing.Point(52, 3);
            this.RatingValue_4.Name = "RatingValue_4";
            this.RatingValue_4.Size = new System.Drawing.Size(12, 12);
            this.RatingValue_4.TabIndex = 3;
            this.RatingValue_4.Tag = "4";
            // 
            // RatingValue_3
            // 
            this.RatingValue_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RatingValue_3.BackColor = System.Drawing.Color.Transparent;
            this.RatingValue_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.RatingValue_3.FocusCuesEnabled = false;
            this.RatingValue_3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.RatingValue_3.Image = My.Resources.Resources.EmptyStar;
            this.RatingValue_3.Location = new System.Drawing.Point(36, 3);
            this.RatingValue_3.Name = "RatingValue_3";
            this.RatingValue_3.Size = new System.Drawing.Size(12, 12);
            this.RatingValue_3.TabIndex = 2;
            this.RatingValue_3.Tag = "3";
            // 
            // RatingValue_5
            // 
            this.RatingValue_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RatingValue_5.BackColor = System.Drawing.Color.Transparent;
            this.RatingValue_5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.RatingValue_5.FocusCuesEnabled = false;
            this.RatingValue_5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.RatingValue_5.Image = My.Resources.Resources.EmptyStar;
            this.RatingValue_5.Location = new System.Drawing.Point(69, 3);
            this.RatingValue_5.Name = "RatingValue_5";
            this.RatingValue_5.Size = new System.Drawing.Size(12, 12);
            this.RatingValue_5.TabIndex = 4;
            this.RatingValue_5.Tag = "5";
            // 
            // Rating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.RatingValue_5);
            this.Controls.Add(this.RatingValue_4);
            this.Controls.Add(this.RatingValue_3);
            this.Controls.Add(this.RatingValue_2);
            this.Controls.Add(this.RatingValue_1);
            this.Name = "Rating";
            this.Size = new System.Drawing.Size(86, 20);
            this.ResumeLayout(false);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.ButtonX _RatingValue_1;
        private DevComponents.DotNetBar.ButtonX _RatingValue_2;
        private DevComponents.DotNetBar.ButtonX _RatingValue_4;
        private DevComponents.DotNetBar.ButtonX _RatingValue_3;
        private DevComponents.DotNetBar.ButtonX _RatingValue_5;

        internal virtual DevComponents.DotNetBar.ButtonX RatingValue_1
        {
            get
            {
                return _RatingValue_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler1 = RatingValue_1_Click;
                System.EventHandler EventHandler2 = RatingValue_1_MouseLeave;
                System.EventHandler EventHandler3 = RatingValue_1_MouseEnter;
                if ((_RatingValue_1 != null))
                {
                    _RatingValue_1.Click -= EventHandler1;
                    _RatingValue_1.MouseLeave -= EventHandler2;
                    _RatingValue_1.MouseEnter -= EventHandler3;
                }
                _RatingValue_1 = value;
                if ((_RatingValue_1 != null))
                {
                    _RatingValue_1.Click += EventHandler1;
                    _RatingValue_1.MouseLeave += EventHandler2;
                    _RatingValue_1.MouseEnter += EventHandler3;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX RatingValue_2
        {
            get
            {
                return _RatingValue_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler1 = RatingValue_2_MouseLeave;
                System.EventHandler EventHandler2 = RatingValue_2_MouseEnter;
                System.EventHandler EventHandler3 = RatingValue_2_Click;
                if ((_RatingValue_2 != null))
                {
                    _RatingValue_2.MouseLeave -= EventHandler1;
                    _RatingValue_2.MouseEnter -= EventHandler2;
                    _RatingValue_2.Click -= EventHandler3;
                }
                _RatingValue_2 = value;
                if ((_RatingValue_2 != null))
                {
                    _RatingValue_2.MouseLeave += EventHandler1;
                    _RatingValue_2.MouseEnter += EventHandler2;
                    _RatingValue_2.Click += EventHandler3;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX RatingValue_4
        {
            get
            {
                return _RatingValue_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler1 = RatingValue_4_MouseLeave;
                System.EventHandler EventHandler2 = RatingValue_4_MouseEnter;
                System.EventHandler EventHandler3 = RatingValue_4_Click;
                if ((_RatingValue_4 != null))
                {
                    _RatingValue_4.MouseLeave -= EventHandler1;
                    _RatingValue_4.MouseEnter -= EventHandler2;
                    _RatingValue_4.Click -= EventHandler3;
                }
                _RatingValue_4 = value;
                if ((_RatingValue_4 != null))
                {
                    _RatingValue_4.MouseLeave += EventHandler1;
                    _RatingValue_4.MouseEnter += EventHandler2;
                    _RatingValue_4.Click += EventHandler3;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX RatingValue_3
        {
            get
            {
                return _RatingValue_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler1 = RatingValue_3_MouseLeave;
                System.EventHandler EventHandler2 = RatingValue_3_MouseEnter;
                System.EventHandler EventHandler3 = RatingValue_3_Click;
                if ((_RatingValue_3 != null))
                {
                    _RatingValue_3.MouseLeave -= EventHandler1;
                    _RatingValue_3.MouseEnter -= EventHandler2;
                    _RatingValue_3.Click -= EventHandler3;
                }
                _RatingValue_3 = value;
                if ((_RatingValue_3 != null))
                {
                    _RatingValue_3.MouseLeave += EventHandler1;
                    _RatingValue_3.MouseEnter += EventHandler2;
                    _RatingValue_3.Click += EventHandler3;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX RatingValue_5
        {
            get
            {
                return _RatingValue_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler1 = RatingValue_5_MouseLeave;
                System.EventHandler EventHandler2 = RatingValue_5_MouseEnter;
                System.EventHandler EventHandler3 = RatingValue_5_Click;
                if ((_RatingValue_5 != null))
                {
                    _RatingValue_5.MouseLeave -= EventHandler1;
                    _RatingValue_5.MouseEnter -= EventHandler2;
                    _RatingValue_5.Click -= EventHandler3;
                }
                _RatingValue_5 = value;
                if ((_RatingValue_5 != null))
                {
                    _RatingValue_5.MouseLeave += EventHandler1;
                    _RatingValue_5.MouseEnter += EventHandler2;
                    _RatingValue_5.Click += EventHandler3;
                }
            }
        }
        /// <summary>
        /// Events
        /// </summary>
        /// <remarks></remarks>
        public delegate void RatingClickEventHandler(object sender, EventArgs e);
        public event RatingClickEventHandler RatingClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                RatingClickEvent = (RatingClickEventHandler)System.Delegate.Combine(RatingClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RatingClickEvent = (RatingClickEventHandler)System.Delegate.Remove(RatingClickEvent, value);
            }
        }

        private void RatingValue_1_Click(object sender, System.EventArgs e)
        {
            Rate(sender, e);
        }

        private void RatingValue_2_Click(object sender, System.EventArgs e)
        {
            Rate(sender, e);
        }

        private void RatingValue_3_Click(object sender, System.EventArgs e)
        {
            Rate(sender, e);
        }

        private void RatingValue_4_Click(object sender, System.EventArgs e)
        {
            Rate(sender, e);
        }

        private void RatingValue_5_Click(object sender, System.EventArgs e)
        {
            Rate(sender, e);
        }
        #endregion

        #region "Public Properties"

        [Browsable(false)]
        public BindingContext BindingContext
        {
            get
            {
                if (_bindingContext == null)
                {
                    _bindingContext = new BindingContext();
                }
                return _bindingContext;
            }
            set
            {
                _bindingContext = value;
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), ParenthesizePropertyName(true), Description("The data bindings for the control."), Category("Data")]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                if (_dataBindings == null)
                    _dataBindings = new ControlBindingsCollection(this);
                return _dataBindings;
            }
        }

        [Category("Rating"), Description("Hello"), DefaultValue(typeof(bool), "False"), Browsable(true)]
        public bool IsReadOnly
        {
            get
            {
                return m_ReadOnly;
            }
            set
            {
                m_ReadOnly = value;
            }
        }

        [Browsable(true), DefaultValue(typeof(System.Drawing.Image), "none"), Category("Rating")]
        public System.Drawing.Image RatingEmpty
        {
            get
            {
                return m_RatingImage_Empty;
            }
            set
            {
                m_RatingImage_Empty = value;
            }
        }

        [Browsable(true), DefaultValue(typeof(System.Drawing.Image), "none"), Category("Rating")]
        public System.Drawing.Image RatingFilled
        {
            get
            {
                return m_RatingImage_Filled;
            }
            set
            {
                m_RatingImage_Filled = value;
            }
        }

        public bool ShouldSerializeRatingEmpty()
        {
            return m_RatingImage_Empty != null;
        }

        public void ResetRatingEmpty()
        {
            m_RatingImage_Empty = null;
        }

        public bool ShouldSerializeRatingFilled()
        {
            return m_RatingImage_Filled != null;
        }

        public void ResetRatingFilled()
        {
            m_RatingImage_Filled = null;
        }

        [DefaultValue("0"), Browsable(true), Category("Rating")]
        public int RatingValue
        {
            get
            {
                return m_RatingValue;
            }
            set
            {
                m_RatingValue = value;
                if (value == 1)
                {
                    RatingValue_1.Image = RatingFilled;
                    RatingValue_2.Image = RatingEmpty;
                    RatingValue_3.Image = RatingEmpty;
                    RatingValue_4.Image = RatingEmpty;
                    RatingValue_5.Image = RatingEmpty;
                }
                else if (value == 2)
                {
                    RatingValue_1.Image = RatingFilled;
                    RatingValue_2.Image = RatingFilled;
                    RatingValue_3.Image = RatingEmpty;
                    RatingValue_4.Image = RatingEmpty;
                    RatingValue_5.Image = RatingEmpty;
                }
                else if (value == 3)
                {
                    RatingValue_1.Image = RatingFilled;
                    RatingValue_2.Image = RatingFilled;
                    RatingValue_3.Image = RatingFilled;
                    RatingValue_4.Image = RatingEmpty;
                    RatingValue_5.Image = RatingEmpty;
                }
                else if (value == 4)
                {
                    RatingValue_1.Image = RatingFilled;
                    RatingValue_2.Image = RatingFilled;
                    RatingValue_3.Image = RatingFilled;
                    RatingValue_4.Image = RatingFilled;
                    RatingValue_5.Image = RatingEmpty;
                }
                else if (value == 5)
                {
                    RatingValue_1.Image = RatingFilled;
                    RatingValue_2.Image = RatingFilled;
                    RatingValue_3.Image = RatingFilled;
                    RatingValue_4.Image = RatingFilled;
                    RatingValue_5.Image = RatingFilled;
                }
                else
                {
                    RatingValue_1.Image = RatingEmpty;
                    RatingValue_2.Image = RatingEmpty;
                    RatingValue_3.Image = RatingEmpty;
                    RatingValue_4.Image = RatingEmpty;
                    RatingValue_5.Image = RatingEmpty;
                }
            }
        }
        #endregion

        #region "Events"
        private void Rate(object sender, EventArgs e)
        {
            ButtonX btn = (ButtonX)sender;

            if (!this.IsReadOnly)
            {
                this.RatingValue = Conversions.ToInteger(btn.Tag);
                if (RatingClickEvent != null)
                    RatingClickEvent(this, e);
            }
        }

        private void Hover(object sender, EventArgs e)
        {
            ButtonX btn = (ButtonX)sender;


            if (IsReadOnly)
                return;

            if (Operators.ConditionalCompareObjectEqual(btn.Tag, 1, false))
            {
                RatingValue_1.Image = RatingFilled;
                RatingValue_2.Image = RatingEmpty;
                RatingValue_3.Image = RatingEmpty;
                RatingValue_4.Image = RatingEmpty;
                RatingValue_5.Image = RatingEmpty;
            }
            else if (Operators.ConditionalCompareObjectEqual(btn.Tag, 2, false))
            {
                RatingValue_1.Image = RatingFilled;
                RatingValue_2.Image = RatingFilled;
                RatingValue_3.Image = RatingEmpty;
                RatingValue_4.Image = RatingEmpty;
                RatingValue_5.Image = RatingEmpty;
            }
            else if (Operators.ConditionalCompareObjectEqual(btn.Tag, 3, false))
            {
                RatingValue_1.Image = RatingFilled;
                RatingValue_2.Image = RatingFilled;
                RatingValue_3.Image = RatingFilled;
                RatingValue_4.Image = RatingEmpty;
                RatingValue_5.Image = RatingEmpty;
            }
            else if (Operators.ConditionalCompareObjectEqual(btn.Tag, 4, false))
            {
                RatingValue_1.Image = RatingFilled;
                RatingValue_2.Image = RatingFilled;
                RatingValue_3.Image = RatingFilled;
                RatingValue_4.Image = RatingFilled;
                RatingValue_5.Image = RatingEmpty;
            }
            else if (Operators.ConditionalCompareObjectEqual(btn.Tag, 5, false))
            {
                RatingValue_1.Image = RatingFilled;
                RatingValue_2.Image = RatingFilled;
                RatingValue_3.Image = RatingFilled;
                RatingValue_4.Image = RatingFilled;
                RatingValue_5.Image = RatingFilled;
            }
            else
            {
                RatingValue_1.Image = RatingEmpty;
                RatingValue_2.Image = RatingEmpty;
                RatingValue_3.Image = RatingEmpty;
                RatingValue_4.Image = RatingEmpty;
                RatingValue_5.Image = RatingEmpty;
            }
        }

        private void HoverEnd(object sender, EventArgs e)
        {
            RatingValue = RatingValue;
        }

        private void RatingValue_1_MouseEnter(object sender, EventArgs e)
        {
            Hover(sender, e);
        }

        private void RatingValue_2_MouseEnter(object sender, EventArgs e)
        {
            Hover(sender, e);
        }

        private void RatingValue_3_MouseEnter(object sender, EventArgs e)
        {
            Hover(sender, e);
        }

        private void RatingValue_4_MouseEnter(object sender, EventArgs e)
        {
            Hover(sender, e);
        }

        private void RatingValue_5_MouseEnter(object sender, EventArgs e)
        {
            Hover(sender, e);
        }

        private void RatingValue_1_MouseLeave(object sender, EventArgs e)
        {
            HoverEnd(sender, e);
        }

        private void RatingValue_2_MouseLeave(object sender, EventArgs e)
        {
            HoverEnd(sender, e);
        }

        private void RatingValue_3_MouseLeave(object sender, EventArgs e)
        {
            HoverEnd(sender, e);
        }

        private void RatingValue_4_MouseLeave(object sender, EventArgs e)
        {
            HoverEnd(sender, e);
        }

        private void RatingValue_5_MouseLeave(object sender, EventArgs e)
        {
            HoverEnd(sender, e);
        }
        #endregion
    }
}
