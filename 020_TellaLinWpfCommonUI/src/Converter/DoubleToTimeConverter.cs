/*
 * Formats a duration, given as a double or a TimeSpan, as short hours-and-minutes text with
 * localized unit suffixes. Any other input type gives an empty string, and converting back returns
 * null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using PrilaVia.Utils;
using TellaLin.Wpf.Common.UI.Resources;

namespace TellaLin.Wpf.Common.UI.Converter;

public class DoubleToTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        TimeSpan ts;

        if (value is double)
        {
            ts = ((double)value).ToTimeSpan();
        }
        else if (value is TimeSpan)
        {
            ts = (TimeSpan)value;
        }
        else
        {
            return string.Empty;
        }

        // A zero duration shows the localized empty-time text instead of zero minutes.
        if (ts == TimeSpan.Zero)
        {
            return CoreStrings.Time_Empty;
        }

        var intTime = (int)ts.TotalHoursRounded();
        var intMin = (int)ts.TotalMinutes;
        // Below one rounded hour the text is minutes only, or the "less" text when truncated total
        // minutes are 0 (e.g. 30 seconds). Otherwise it shows hours plus two-digit minutes.
        return intTime < 1
                   ? (intMin < 1 ? CoreStrings.Time_Less : $"{ts.Minutes}{CoreStrings.Shortcut_Minutes}")
                   : $"{intTime}{CoreStrings.Shortcut_Hours} {ts.Minutes:00}{CoreStrings.Shortcut_Minutes}";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}
