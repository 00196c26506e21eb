// Stand-in for CompleteDateTimePicker.CompleteDateTimePickerControl (outside code, not served by any
// registry). Written from EMSApplication's CFDateTimePicker: a date/time field shown in DateFormat plus
// TimeFormat ('!' marks in a format are dropped), with Value, Text (the value in that format; setting it
// parses it), MinDate/MaxDate (DateTime(0) meaning no limit), SelectionStart/SelectionLength and ValueChanged.
namespace CompleteDateTimePicker
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    public class CompleteDateTimePickerControl : UserControl
    {
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        public event ValueChangedEventHandler ValueChanged;

        private readonly DateTimePicker m_Picker;
        private DateTime m_Value = DateTime.Now;
        private DateTime m_MinDate;
        private DateTime m_MaxDate;
        private string m_DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        private string m_TimeFormat = string.Empty;
        private bool m_Updating;

        public CompleteDateTimePickerControl()
        {
            m_Picker = new DateTimePicker();
            m_Picker.Format = DateTimePickerFormat.Custom;
            m_Picker.Dock = DockStyle.Fill;
            m_Picker.ValueChanged += delegate
            {
                if (!m_Updating) SetValue(m_Picker.Value);
            };
            Controls.Add(m_Picker);
            Height = m_Picker.Height;
            ApplyFormat();
        }

        public string DateFormat
        {
            get { return m_DateFormat; }
            set { m_DateFormat = value ?? string.Empty; ApplyFormat(); }
        }

        public string TimeFormat
        {
            get { return m_TimeFormat; }
            set { m_TimeFormat = value ?? string.Empty; ApplyFormat(); }
        }

        /// <summary>Earliest value allowed; DateTime(0) for none.</summary>
        public DateTime MinDate
        {
            get { return m_MinDate; }
            set { m_MinDate = value; SetValue(m_Value); }
        }

        /// <summary>Latest value allowed; DateTime(0) for none.</summary>
        public DateTime MaxDate
        {
            get { return m_MaxDate; }
            set { m_MaxDate = value; SetValue(m_Value); }
        }

        public DateTime Value
        {
            get { return m_Value; }
            set { SetValue(value); }
        }

        public override string Text
        {
            get { return m_Value.ToString(Format, CultureInfo.CurrentCulture); }
            set
            {
                DateTime parsed;
                if (!DateTime.TryParseExact(value, Format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
                    parsed = DateTime.Parse(value, CultureInfo.CurrentCulture);
                SetValue(parsed);
            }
        }

        /// <summary>Selected part of the shown text.</summary>
        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        private string Format
        {
            get { return (m_DateFormat + " " + m_TimeFormat).Replace("!", string.Empty).Trim(); }
        }

        private void ApplyFormat()
        {
            m_Picker.CustomFormat = Format.Length == 0 ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : Format;
        }

        private void SetValue(DateTime value)
        {
            if (m_MinDate.Ticks != 0 && value < m_MinDate) value = m_MinDate;
            if (m_MaxDate.Ticks != 0 && value > m_MaxDate) value = m_MaxDate;
            bool changed = value != m_Value;
            m_Value = value;
            if (value >= DateTimePicker.MinimumDateTime && value <= DateTimePicker.MaximumDateTime && m_Picker.Value != value)
            {
                m_Updating = true;
                try { m_Picker.Value = value; }
                finally { m_Updating = false; }
            }
            if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
