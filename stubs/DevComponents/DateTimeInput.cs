// Stand-in for DotNetBar's DateTimeInput: the Windows Forms DateTimePicker with DotNetBar's format
// names, an empty state and a drop-down calendar with Today and Clear buttons; the month
// calendar's look is kept as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom, ShortTime, LongTime }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>The drop-down calendar's settings, kept as set.</summary>
    public class MonthCalendarAdv
    {
        /// <summary>
        /// The marked dates are only stored and never passed to the drop-down MonthCalendar, so no
        /// date appears bold there, while DotNetBar's calendar highlights them.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat m_Format = eDateTimePickerFormat.Short;
        private string m_CustomFormat;
        private bool m_Empty;
        private ToolStripDropDown m_DropDown;

        public DateTimeInput()
        {
            base.Format = DateTimePickerFormat.Short;
        }

        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// ButtonDropDown and LockUpdateChecked are only stored; OnMouseDown opens the calendar
        /// from the picker's own button whatever these say, while DotNetBar's ButtonDropDown
        /// settings control that button.
        /// </summary>
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public bool AntiAlias { get; set; }
        public bool LockUpdateChecked { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return m_Format; }
            set
            {
                m_Format = value;
                ApplyFormat();
            }
        }

        /// <summary>The pattern used when Format is Custom.</summary>
        public new string CustomFormat
        {
            get { return m_CustomFormat; }
            set
            {
                m_CustomFormat = value;
                ApplyFormat();
            }
        }

        /// <summary>The date and time; DateTime.MinValue is the empty input, shown as a blank box.</summary>
        public new DateTime Value
        {
            get { return m_Empty ? DateTime.MinValue : base.Value; }
            set
            {
                m_Empty = value == DateTime.MinValue;
                if (!m_Empty) base.Value = value;
                ApplyFormat();
            }
        }

        /// <summary>A date typed or spun into the empty box fills it again.</summary>
        protected override void OnValueChanged(EventArgs e)
        {
            if (m_Empty) Value = base.Value;
            base.OnValueChanged(e);
        }

        /// <summary>The drop-down button opens the calendar with its Today and Clear buttons.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (ShowUpDown || e.Button != MouseButtons.Left || e.X < Width - SystemInformation.VerticalScrollBarWidth - 2)
            {
                base.OnMouseDown(e);
                return;
            }
            if (m_DropDown == null) m_DropDown = CreateDropDown();
            MonthCalendar calendar = (MonthCalendar)((ToolStripControlHost)m_DropDown.Items[0]).Control;
            calendar.SetDate(m_Empty ? DateTime.Today : base.Value);
            m_DropDown.Show(this, new Point(0, Height));
        }

        private ToolStripDropDown CreateDropDown()
        {
            ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            calendar.DateSelected += delegate (object sender, DateRangeEventArgs e)
            {
                dropDown.Close();
                Value = e.Start.Date + base.Value.TimeOfDay;
            };
            dropDown.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            if (MonthCalendar.TodayButtonVisible) dropDown.Items.Add("Today", null, delegate { Value = DateTime.Today + base.Value.TimeOfDay; });
            if (MonthCalendar.ClearButtonVisible) dropDown.Items.Add("Clear", null, delegate { Value = DateTime.MinValue; });
            return dropDown;
        }

        private void ApplyFormat()
        {
            if (m_Empty)
            {
                base.CustomFormat = " ";
                base.Format = DateTimePickerFormat.Custom;
                return;
            }
            switch (m_Format)
            {
                case eDateTimePickerFormat.Long:
                    base.Format = DateTimePickerFormat.Long;
                    break;
                case eDateTimePickerFormat.Short:
                    base.Format = DateTimePickerFormat.Short;
                    break;
                case eDateTimePickerFormat.Time:
                case eDateTimePickerFormat.LongTime:
                    base.Format = DateTimePickerFormat.Time;
                    break;
                case eDateTimePickerFormat.ShortTime:
                    base.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    base.Format = DateTimePickerFormat.Custom;
                    break;
                default:
                    base.CustomFormat = m_CustomFormat;
                    base.Format = DateTimePickerFormat.Custom;
                    break;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
