/*
 * Converts a bound value to true only when it is a boxed double equal to zero. Null, other types
 * and non-zero values give false. ConvertBack throws, so only one-way bindings can use it.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid
{
    public class EqualZeroToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value?.GetType() == typeof(double?) || 
                value?.GetType() == typeof(double))
            {
                // Negative zero compares equal to 0, so -0.0 also yields true.
                if ((double)value == 0)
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
}
