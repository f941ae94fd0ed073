// Stand-in for ModernWpf's theme manager (ModernWpfUI; not served here): the members 020 and 017
// use. The stand-in draws no themes; the theme is always Light.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ModernWpf
{
    public enum ApplicationTheme
    {
        Light,
        Dark
    }

    public class ThemeManager
    {
        public static ThemeManager Current { get; } = new ThemeManager();

        public ApplicationTheme ActualApplicationTheme => ApplicationTheme.Light;

        public Color? AccentColor { get; set; }
    }

    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// Every visual descendant of the given type, depth first.
        /// </summary>
        public static IEnumerable<T> FindDescendants<T>(this DependencyObject parent) where T : DependencyObject
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                {
                    yield return found;
                }
                foreach (var descendant in child.FindDescendants<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}
