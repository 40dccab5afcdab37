// Stand-in for DevComponents.Editors and DevComponents.Editors.DateTimeAdv (commercial, not served
// by any registry): the combo item and the date and time input the project uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Custom, ShortTime }
    public enum eHorizontalAlignment { Left, Center }

    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarItem
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly ElementStyle _commandsBackgroundStyle = new ElementStyle();
        private readonly ElementStyle _navigationBackgroundStyle = new ElementStyle();

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public ElementStyle CommandsBackgroundStyle { get { return _commandsBackgroundStyle; } }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get { return _navigationBackgroundStyle; } }
        public bool TodayButtonVisible { get; set; }
        public bool Visible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    /// <summary>
    /// A date and time typed in its format. It may be empty, and then its Value is
    /// DateTime.MinValue.
    /// </summary>
    public class DateTimeInput : TextBox, ISupportInitialize
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings _buttonDropDown = new InputButtonSettings();
        private readonly MonthCalendarItem _monthCalendar = new MonthCalendarItem();
        private DateTime _value = DateTime.MinValue;
        private string _customFormat;
        private eDateTimePickerFormat _format;

        public event EventHandler ValueChanged;

        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public InputButtonSettings ButtonDropDown { get { return _buttonDropDown; } }
        public MonthCalendarItem MonthCalendar { get { return _monthCalendar; } }
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; base.Text = FormattedValue; }
        }

        public eDateTimePickerFormat Format
        {
            get { return _format; }
            set { _format = value; base.Text = FormattedValue; }
        }

        public DateTime Value
        {
            get { return _value; }
            set
            {
                bool changed = _value != value;
                _value = value;
                base.Text = FormattedValue;
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The value in the display format; setting it parses the text (empty or unreadable text
        /// empties the input).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime parsed;
                if (!DateTime.TryParseExact(value, DisplayFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)
                    && !DateTime.TryParse(value, out parsed))
                    parsed = DateTime.MinValue;
                Value = parsed;
            }
        }

        private string DisplayFormat
        {
            get { return _format == eDateTimePickerFormat.ShortTime ? "HH:mm" : (_customFormat ?? "yyyy-MM-dd HH:mm:ss"); }
        }

        private string FormattedValue
        {
            get { return _value == DateTime.MinValue ? string.Empty : _value.ToString(DisplayFormat); }
        }

        protected override void OnValidated(EventArgs e)
        {
            Text = base.Text;
            base.OnValidated(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
