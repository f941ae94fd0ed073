/*
 * Extension that walks up the visual tree from an element and returns the nearest ancestor of type
 * T, or null when the root is reached without a match.
 */
using System.Windows;
using System.Windows.Media;

namespace TellaLin.Wpf.Common.UI.Core;

public static class UIHelper
{
    public static T FindParent<T>(this DependencyObject child, bool debug = false)
        where T : DependencyObject
    {
        var parentObject = VisualTreeHelper.GetParent(child);

        if (parentObject == null)
        {
            return null;
        }

        if (parentObject is T parent)
        {
            return parent;
        }

        // The search starts at the parent, so the starting element itself is never returned.
        return FindParent<T>(parentObject);
    }
}
