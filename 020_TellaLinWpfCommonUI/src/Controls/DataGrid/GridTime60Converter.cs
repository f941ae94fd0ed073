/*
 * Turns a double into hours:minutes text through TimeHelper. A null value gives null, and any
 * other non-double value fails at the unboxing cast. ConvertBack throws, so it serves display
 * bindings only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using PrilaVia.Utils;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid
{
    public class GridTime60Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var ts = TimeHelper.ToTimeSpan((double)value);
            // Whole hours and two-digit minutes are built from absolute values. A single leading
            // minus is then added for negative durations, so the minute part never carries its own
            // sign.
            var s = $"{(int)Math.Abs(TimeHelper.TotalHoursRounded(ts)):0}:{Math.Abs(ts.Minutes):00}";
            if (ts.TotalHours < 0)
            {
                s = "-" + s;
            }
            return s;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
