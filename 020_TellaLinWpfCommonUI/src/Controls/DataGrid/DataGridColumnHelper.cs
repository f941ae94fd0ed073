/*
 * Defines two dependency properties that record a DataGridColumn's group name and default
 * visibility, with static get and set accessors. AutoGridBehavior writes both properties while
 * configuring generated columns. Both are registered in the static constructor, so they exist
 * before any accessor runs.
 */
using System.Windows;
using System.Windows.Controls;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid
{
    public static class DataGridColumnHelper
    {
        // Using a DependencyProperty as the backing store for Group.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty GroupProperty;

        public static readonly DependencyProperty DefaultVisibilityProperty;

        static DataGridColumnHelper()
        {
            // Group defaults to null. DefaultVisibility defaults to Visible, so a column that
            // never had the value set reports Visible.
            GroupProperty = DependencyProperty.Register("Group", typeof(string), typeof(DataGridColumn), new PropertyMetadata(null));
            DefaultVisibilityProperty = DependencyProperty.Register("DefaultVisibility", typeof(Visibility), typeof(DataGridColumn), new PropertyMetadata(Visibility.Visible));

        }

        public static string GetGroup(DataGridColumn column)
        {
            return column.GetValue(GroupProperty) as string;
        }

        public static void SetGroup(DataGridColumn column, string value)
        {
            column.SetValue(GroupProperty, value);
        }

        public static Visibility GetDefaultVisibility(DataGridColumn column)
        {
            // The property is registered with type Visibility, so the cast unboxes a Visibility
            // value.
            return (Visibility)column.GetValue(DefaultVisibilityProperty);
        }

        public static void SetDefaultVisibility(DataGridColumn column, Visibility value)
        {
            column.SetValue(DefaultVisibilityProperty, value);
        }
    }
}
