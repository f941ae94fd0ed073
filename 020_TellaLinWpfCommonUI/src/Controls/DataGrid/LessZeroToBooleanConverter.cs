/*
 * One-way converter for data grid bindings that flags negative numbers. It returns true only for a
 * boxed double below zero. Null, other numeric types such as int, and zero or positive doubles all
 * give false.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid;

public class LessZeroToBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value?.GetType() == typeof(double?) || value?.GetType() == typeof(double))
        {
            var d = (double)value;
            if (d < 0)
            {
                return true;
            }
        }

        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
