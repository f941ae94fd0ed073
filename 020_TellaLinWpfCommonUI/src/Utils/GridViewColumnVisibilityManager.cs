/*
 * Hides GridView columns through an attached IsVisible property by setting their width to zero.
 * When the property turns true again, it restores the width saved at the moment of hiding. Saved
 * widths live in one static dictionary keyed by column and shared across all grids.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace TellaLin.Wpf.Common.UI.Utils
{
    public class GridViewColumnVisibilityManager
    {
        private static readonly Dictionary<GridViewColumn, double> OriginalColumnWidths =
            new Dictionary<GridViewColumn, double>();

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.RegisterAttached("IsVisible", typeof (bool), typeof (GridViewColumnVisibilityManager),
                                                new UIPropertyMetadata(true, OnIsVisibleChanged));

        public static bool GetIsVisible(DependencyObject obj)
        {
            return (bool) obj.GetValue(IsVisibleProperty);
        }

        public static void SetIsVisible(DependencyObject obj, bool value)
        {
            obj.SetValue(IsVisibleProperty, value);
        }

        private static void OnIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = d as GridViewColumn;
            // On anything other than a GridViewColumn, the property is stored but has no effect.
            if (column == null) return;

            if (!GetIsVisible(column))
            {
                OriginalColumnWidths[column] = column.Width;
                column.Width = 0;
            }
            else
            {
                // A column is restored only while it is still at zero width; if it was resized
                // while hidden, that new width is kept.
                if (column.Width == 0)
                {
                    column.Width = OriginalColumnWidths[column];
                }
            }
        }
    }
}
