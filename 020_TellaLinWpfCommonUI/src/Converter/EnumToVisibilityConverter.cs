/*
 * Shows an element only when the bound enum value matches one of the names in the parameter,
 * separated by '|' and matched case-insensitively. Any other value collapses it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

public class EnumToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var check = parameter as string;

        if (check == null)
        {
            return DependencyProperty.UnsetValue;
        }

        // An undefined enum value or a missing parameter gives UnsetValue, leaving the binding to
        // its fallback.
        if (!Enum.IsDefined(value.GetType(), value))
        {
            return DependencyProperty.UnsetValue;
        }

        var checkValues = check
            .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(p => Enum.Parse(value.GetType(), p, true))
            .ToArray();

        return checkValues.Contains(value) ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Returns its input unchanged.
        return value;
    }
}
