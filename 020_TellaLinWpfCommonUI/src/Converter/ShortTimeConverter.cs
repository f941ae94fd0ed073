using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

/// <summary>
/// Shows a DateTime? as the culture's short time ("t"); empty text reads back as null, and text
/// that is no time leaves the binding source unchanged.
/// </summary>
public class ShortTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => (value as DateTime?)?.ToString("t", culture) ?? string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var text = value as string;
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }
        return DateTime.TryParse(text, culture, DateTimeStyles.NoCurrentDateDefault, out var time) ? time : Binding.DoNothing;
    }
}
