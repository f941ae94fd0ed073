// Stand-in for Xceed.Wpf.AvalonDock.Controls.Extentions (AvalonDock, part of the Extended WPF
// Toolkit; not served here): the visual-tree search 020 calls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Xceed.Wpf.AvalonDock.Controls
{
    public static class Extentions
    {
        /// <summary>
        /// Every visual descendant of the given type, depth first; none for a null root.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject depObj) where T : DependencyObject
        {
            if (depObj == null)
            {
                yield break;
            }
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child is T found)
                {
                    yield return found;
                }
                foreach (var descendant in FindVisualChildren<T>(child))
                {
                    yield return descendant;
                }
            }
        }
    }
}
