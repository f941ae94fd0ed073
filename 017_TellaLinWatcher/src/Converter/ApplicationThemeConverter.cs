/*
 * Returns the value unchanged while ModernWpf reports a Light or Dark theme, and throws for any
 * other theme value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ModernWpf;

namespace TellaLin.Watcher.Converter
{
    [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Accessed by XAML")]
    public class ApplicationThemeConverter
    {
        public object Convert(object value)
        {
            switch (ThemeManager.Current.ActualApplicationTheme)
            {
                case ApplicationTheme.Light:
                    return value;
                case ApplicationTheme.Dark:
                    return value;
                // Reached only for a theme that is neither Light nor Dark.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
