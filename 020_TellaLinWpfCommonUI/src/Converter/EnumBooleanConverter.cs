/*
 * Maps an enum value to true when it is among the enum names in the parameter, which suits
 * radio-button style bindings. Converting back turns a checked state into the parameter's enum
 * value.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace TellaLin.Wpf.Common.UI.Converter;

public class EnumBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var check = parameter as string;

        if (check == null)
        {
            return DependencyProperty.UnsetValue;
        }

        // A value not defined in its enum gives UnsetValue, so the binding falls back.
        if (!Enum.IsDefined(value.GetType(), value))
        {
            return DependencyProperty.UnsetValue;
        }

        // The parameter may list several names separated by '|', parsed case-insensitively:
        // "Red|blue" matches both Red and Blue. An unknown name makes Enum.Parse throw.
        var checkValues = check
            .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(p => Enum.Parse(value.GetType(), p, true))
            .ToArray();

        return checkValues.Contains(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var parameterString = parameter as string;
        if (parameterString == null)
        {
            return DependencyProperty.UnsetValue;
        }

        // Unchecking writes nothing back, so only the control that becomes true sets the property.
        if (value is not true)
        {
            return Binding.DoNothing;
        }

        // The whole parameter string is parsed as a value of the target enum type.
        return Enum.Parse(targetType, parameterString, true);
    }
}
