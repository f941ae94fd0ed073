/*
 * Nullable variant of the hours display. Null shows a placeholder, and blank or "-" input converts
 * back to null. Otherwise values are shown as hours:minutes or decimal hours according to the
 * registered IClientRegistry's ViewingSystem, with System60 as the default. Decimal, TimeSpan and
 * "h:mm" text are parsed back into decimal hours.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Wpf.Common.UI.Converter;

public class ShortTime100NullableConverter : IValueConverter
{
    /// <summary>
    /// Last non-null value given to Convert, returned when ConvertBack cannot parse. It is shared
    /// across bindings on one instance.
    /// </summary>
    private double fallbackTime;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            // The placeholder is the converter parameter's text when one is given, else "-".
            return (parameter ?? "-").ToString();
        }
        var inputValue = fallbackTime = (double)value;

        var ts = TimeHelper.ToTimeSpan(inputValue);
        var viewSystem = IoC.Kernel.IsRegistered<IClientRegistry>()
                             ? IoC.Kernel.Get<IClientRegistry>().ViewingSystem
                             : ViewingSystem.System60;
        var showAs = string.Empty;
        switch (viewSystem)
        {
            case ViewingSystem.System60:
                // Hours and minutes use absolute values, and one minus is prefixed for negative
                // durations.
                showAs = ((int)Math.Abs(ts.TotalHoursRounded())).ToString("0") + ":" + Math.Abs(ts.Minutes).ToString("00");
                if (ts.TotalHours < 0)
                {
                    showAs = "-" + showAs;
                }

                break;
            case ViewingSystem.System100:
                inputValue = ts.TotalHoursRounded();
                showAs = inputValue.ToString("0.00");
                break;
        }

        return showAs;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null, blank or "-" clear the value, which matches the default placeholder from Convert.
        if (value == null || string.IsNullOrWhiteSpace(value.ToString()) || value.ToString() == "-")
        {
            return null;
        }

        // Decimal hours are tried first, using the binding culture's number format.
        if (double.TryParse(value.ToString(), NumberStyles.Number, culture.NumberFormat, out var result))
        {
            return TimeSpan.FromHours(result).TotalHoursRounded();
        }

        if (TimeSpan.TryParse(value.ToString(), culture.DateTimeFormat, out var ts))
        {
            return ts.TotalHoursRounded();
        }

        // For "h:mm" text, "8:30" yields 8 h plus 30 min, and negative hours subtract the minutes:
        // "-1:45" gives -1 h minus 45 min.
        if (value.ToString().Contains(":"))
        {
            var split = value.ToString().Split(new[] { ':' }, 2);
            if (split.Count() == 2 && int.TryParse(split[0], out var h) && int.TryParse(split[1], out var min))
            {
                var t = TimeSpan.FromHours(h);
                return t.Add(TimeSpan.FromMinutes(h >= 0 ? min : -min)).TotalHoursRounded();
            }
        }

        // Unparsable text reverts to the last displayed value.
        return this.fallbackTime;
    }
}
