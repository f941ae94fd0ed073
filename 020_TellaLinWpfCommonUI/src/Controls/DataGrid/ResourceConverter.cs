/*
 * Turns a bound value into a brush for data grid cells. A null or empty value gives the subclass's
 * default brush resource. A string starting with "#" is parsed as a hex colour and served from a
 * shared cache. Any other string is looked up as an application resource name, falling back to the
 * default. Subclasses only pass in the default resource key, and ConvertBack is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using ModernWpf;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid;

public abstract class ResourceConverter : IValueConverter
{
    private string DefaultBrush { get; }

    protected ResourceConverter(string defaultBrush)
    {
        this.DefaultBrush = defaultBrush;
    }

    /// <summary>
    /// Shared by every subclass and instance and keyed by colour string plus theme, such as
    /// "#FF8000.Dark", so each theme gets its own brush. Entries are never removed.
    /// </summary>
    private static readonly Dictionary<string, SolidColorBrush> staticBrushes = new();

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var resourceString = value?.ToString();

        if (string.IsNullOrEmpty(resourceString))
        {
            return Application.Current.TryFindResource(this.DefaultBrush);
        }

        if (resourceString.StartsWith("#"))
        {
            string name;
            SolidColorBrush brush;

            var theme = ModernWpf.ThemeManager.Current.ActualApplicationTheme;
            name = resourceString + "." + theme;

            // The lookup is first done without the lock and then repeated inside it, so two
            // threads building the same brush cannot both call Add, which throws on a duplicate
            // key.
            if (staticBrushes.TryGetValue(name, out brush))
            {
                return brush;
            }

            lock (staticBrushes)
            {
                if (staticBrushes.TryGetValue(name, out brush))
                {
                    return brush;
                }

                Color color;

                // A 7-character string is read as #RRGGBB with full alpha; "#FF8000" gives A=255,
                // R=255, G=128, B=0. Any other length is read as #AARRGGBB.
                if (resourceString.Length == 7)
                {
                    color = new Color
                    {
                        A = 255,
                        R = byte.Parse(resourceString.Substring(1, 2), NumberStyles.HexNumber),
                        G = byte.Parse(resourceString.Substring(3, 2), NumberStyles.HexNumber),
                        B = byte.Parse(resourceString.Substring(5, 2), NumberStyles.HexNumber)
                    };
                }
                else
                {
                    // ARGB
                    color = new Color
                    {
                        A = byte.Parse(resourceString.Substring(1, 2), NumberStyles.HexNumber),
                        R = byte.Parse(resourceString.Substring(3, 2), NumberStyles.HexNumber),
                        G = byte.Parse(resourceString.Substring(5, 2), NumberStyles.HexNumber),
                        B = byte.Parse(resourceString.Substring(7, 2), NumberStyles.HexNumber)
                    };
                }

                // In the dark theme each RGB channel is inverted while alpha is kept, so R=255,
                // G=128, B=0 becomes 0, 127, 255.
                if (ModernWpf.ThemeManager.Current.ActualApplicationTheme == ApplicationTheme.Dark)
                {
                    color = Color.FromArgb(color.A, (byte)(color.R ^ byte.MaxValue), (byte)(color.G ^ byte.MaxValue), (byte)(color.B ^ byte.MaxValue));
                }

                brush = new SolidColorBrush(color);
                staticBrushes.Add(name, brush);
            }

            return brush;
        }

        // A string without "#" is taken as a resource key. If that key is not found, the default
        // brush resource is used.
        return Application.Current.TryFindResource(resourceString) ?? Application.Current.TryFindResource(this.DefaultBrush);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
