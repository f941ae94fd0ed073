/*
 * Multi-binding converter that shows an element when its first two bound values are equal, or when
 * an optional third boolean value is true. A parameter of "true" inverts the result.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

internal class EqualsToVisibilityMultiConverter : IMultiValueConverter
{
    public object Convert(object[] value, Type typeTarget, object param, CultureInfo culture)
    {
        var isEqual = Equals(value[0], value[1]);
        if (value.Length == 3 && value[2] is Boolean)
        {
            isEqual = isEqual || (bool)value[2];
        }

        bool inverse;
        // Hidden keeps the element's layout space. Any parameter that does not parse to true, such
        // as "false" or "abc", keeps the normal mapping.
        return (param is string) && bool.TryParse(param as string, out inverse) && inverse
                   ? (isEqual ? Visibility.Hidden : Visibility.Visible)
                   : (isEqual ? Visibility.Visible : Visibility.Hidden);
    }

    public object[] ConvertBack(object value, Type[] typeTarget, object param, CultureInfo culture)
    {
        return null;
    }
}
