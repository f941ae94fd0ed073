/*
 * Shows a DateTime as a short date and parses edited text back; unparsable input reverts to the
 * last displayed date.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

public class ShortDateConverter : IValueConverter
{
    /// <summary>
    /// Kept per converter instance, so when one instance serves several bindings this holds
    /// whichever date was converted last.
    /// </summary>
    private DateTime fallbackDate;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return string.Empty;
        }

        var v = (DateTime)value;

        this.fallbackDate = v;

        return v.ToShortDateString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The culture argument is replaced by the current culture so parsing matches
        // ToShortDateString.
        culture = CultureInfo.CurrentCulture;

        if (DateTime.TryParse(value.ToString(), culture.DateTimeFormat, DateTimeStyles.None, out var result))
        {
            return result;
        }

        return this.fallbackDate;
    }
}
