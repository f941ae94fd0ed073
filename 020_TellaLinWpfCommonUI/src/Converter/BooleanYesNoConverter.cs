/*
 * Turns a boolean binding value into localized Yes or No text for one-way display, with the
 * converter parameter choosing which of the two words may appear.
 */
using System.Globalization;
using System.Windows.Data;
using TellaLin.Wpf.Common.UI.Resources;

namespace TellaLin.Wpf.Common.UI.Converter;

public class BooleanYesNoConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
    {
        var valueYes = string.Empty;
        var valueNo = string.Empty;

        // Without a parameter both words are available. With one, each word is enabled only if the
        // parameter text contains "yes" or "no" (case-sensitive); otherwise that word stays empty.
        if (parameter is null)
        {
            valueYes = CoreStrings.Yes;
            valueNo = CoreStrings.No;
        }
        else
        {
            if (parameter.ToString().Contains("yes"))
            {
                valueYes = CoreStrings.Yes;
            }

            if (parameter.ToString().Contains("no"))
            {
                valueNo = CoreStrings.No;
            }
        }

        // Null counts as false and yields the No text.
        return (value == null || !((bool)value)) ? valueNo : valueYes;
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        => throw new System.NotImplementedException();
}
