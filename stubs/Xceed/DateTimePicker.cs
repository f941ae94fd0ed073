// Stand-in for Xceed.Wpf.Toolkit.DateTimePicker (Extended WPF Toolkit; not served here): a text box
// whose Value (DateTime?) is shown and typed in FormatString, with the members 020 sets.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public enum DateTimeFormat
    {
        FullDateTime,
        ShortDate,
        ShortTime,
        Custom
    }

    public class DateTimePicker : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(DateTime?), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public DateTime? Value
        {
            get => (DateTime?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public DateTimeFormat Format { get; set; } = DateTimeFormat.FullDateTime;

        /// <summary>
        /// The pattern used when Format is Custom.
        /// </summary>
        public string FormatString { get; set; }

        public DateTimeFormat TimeFormat { get; set; } = DateTimeFormat.ShortTime;

        public string TimeFormatString { get; set; }

        private string Pattern => Format switch
        {
            DateTimeFormat.Custom => FormatString,
            DateTimeFormat.ShortDate => "d",
            DateTimeFormat.ShortTime => "t",
            _ => "G"
        };

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (DateTimePicker)d;
            picker.Text = picker.Value?.ToString(picker.Pattern, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        /// <summary>
        /// Typed text that parses becomes the value; empty text clears it.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (string.IsNullOrWhiteSpace(Text))
            {
                Value = null;
            }
            else if (DateTime.TryParseExact(Text, Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out var parsed)
                     || DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
            {
                Value = parsed;
            }
        }
    }
}
