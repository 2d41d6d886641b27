// Stand-in for DotNetBar's DateTimeInput: the Windows Forms DateTimePicker with DotNetBar's format
// names; the month calendar's look is kept as set.
using System;
using System.ComponentModel;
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

        public DateTimeInput()
        {
            base.Format = DateTimePickerFormat.Short;
        }

        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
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

        private void ApplyFormat()
        {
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
