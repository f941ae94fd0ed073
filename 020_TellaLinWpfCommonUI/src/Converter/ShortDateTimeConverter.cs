/*
 * Shows only the time of day of a DateTime in the current culture's short time pattern ("t"). Null
 * and DateTime.MinValue display as "-.-", and converting back throws NotImplementedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

public class ShortDateTimeConverter : IValueConverter
{
    private TimeSpan fallbackTimeSpan;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        value = value ?? DateTime.MinValue;

        if ((DateTime)value == DateTime.MinValue)
        {
            return "-.-";
        }
        this.fallbackTimeSpan = ((DateTime)value).TimeOfDay;

        return ((DateTime)value).ToString("t");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotImplementedException();
}
