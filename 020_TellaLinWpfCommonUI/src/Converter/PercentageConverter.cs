/*
 * Divides a bound double by 100 for display, so 45 becomes 0.45. Converting back trims '%' from
 * both ends and parses with the binding culture, returning the input unchanged when parsing fails.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

public class PercentageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return ((double)value) / 100;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (double.TryParse(value.ToString().Trim(new[] { '%' }), NumberStyles.Any, culture, out var result))
        {
            return result;
        }

        return value;
    }
}
