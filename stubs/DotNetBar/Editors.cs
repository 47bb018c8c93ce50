// Stand-in for the DevComponents editors: DevComponents.Editors.ComboItem and DateTimeAdv.DateTimeInput (a DateTimePicker).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long = 1, Short = 2, Custom = 8 }
    public enum eHorizontalAlignment { Left }
    public enum eInputFieldNavigation { All }
    public enum eTextAlignment { Left, Near }

    public class ComboItem
    {
        public ComboItem()
        {
        }

        public ComboItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    // Settings of the drop-down calendar; style only.
    public class MonthCalendarSettings
    {
        public AccessibleRole AccessibleRole;
        public DateTime[] AnnuallyMarkedDates, MarkedDates, MonthlyMarkedDates;
        public DayOfWeek[] WeeklyMarkedDays;
        public ElementStyle BackgroundStyle = new ElementStyle(), CommandsBackgroundStyle = new ElementStyle(), NavigationBackgroundStyle = new ElementStyle();
        public bool ClearButtonVisible, TodayButtonVisible;
        public DateTime DisplayMonth;
        public DayOfWeek FirstDayOfWeek;
        public eItemAlignment ItemAlignment;
        public CalendarWeekRule WeekOfYearRule;
    }

    /// <summary>
    /// The button settings, MonthCalendar and the style properties are only stored in this stub.
    /// Nothing reads them, so setting ButtonDropDown.Visible or a marked date changes nothing on
    /// screen, whereas the DotNetBar control shows or hides the button and marks the date.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eInputFieldNavigation FieldNavigation { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }

        // Text takes a date in any form DateTime.Parse reads, such as "2026-12-11" (Mono's picker
        // reads only its own display format).
        public override string Text
        {
            get { return base.Text; }
            set { Value = DateTime.Parse(value); }
        }

        // The text changes with the value, as on .NET (Mono's picker raises only ValueChanged).
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(e);
        }

        public new eDateTimePickerFormat Format
        {
            get { return (eDateTimePickerFormat)base.Format; }
            set { base.Format = (DateTimePickerFormat)value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
