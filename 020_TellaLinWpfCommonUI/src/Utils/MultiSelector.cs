/*
 * Attached properties that keep an IList in step with a selector's selection and can raise
 * PropertyChanged on a view model. Setting SelectedItems to a list pre-selects its items in a
 * ModernWpf ListView and subscribes to SelectionChanged. Each later change adds and removes items
 * in that list. It then raises the property named by ChangeNotification on the TpViewModelBase
 * found in the DataContext of the selector or its nearest logical parent. ChangeNotification is
 * read at each change, so it may be set before or after SelectedItems.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ModernWpf.Controls;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Utils
{
	public static class MultiSelector
	{
		public static readonly DependencyProperty SelectedItemsProperty =
			DependencyProperty.RegisterAttached("SelectedItems", typeof (IList), typeof (MultiSelector),
				new PropertyMetadata(null, OnSelectedItemsChanged));

		/// <summary>
		/// Name of the view-model property to announce after each selection change; null or empty
		/// means no notification.
		/// </summary>
		public static readonly DependencyProperty ChangeNotificationProperty = DependencyProperty.RegisterAttached(
			"ChangeNotification", typeof (string), typeof (MultiSelector), new PropertyMetadata(null));

		public static IList GetSelectedItems(DependencyObject dependencyObject)
		{
			return (IList) dependencyObject.GetValue(SelectedItemsProperty);
		}

		public static void SetSelectedItems(DependencyObject dependencyObject, IList value)
		{
			dependencyObject.SetValue(SelectedItemsProperty, value);
		}

		public static string GetChangeNotification(DependencyObject dependencyObject)
		{
			return (string) dependencyObject.GetValue(ChangeNotificationProperty);
		}

		public static void SetChangeNotification(DependencyObject dependencyObject, string value)
		{
			dependencyObject.SetValue(ChangeNotificationProperty, value);
		}

		private static void OnSelectedItemsChanged(DependencyObject dependencyObject,
			DependencyPropertyChangedEventArgs e)
		{
			var list = e.NewValue as IList;

			var selector = dependencyObject as Selector;
			// Non-selector targets and values that are null or not an IList are ignored.
			if (selector == null || list == null) return;

			// The initial copy into the control happens only for a ModernWpf ListView; other
			// selectors keep their own current selection.
			var listView = selector as ModernWpf.Controls.ListView;
			if (listView != null)
			{
				foreach (var item in list)
				{
					listView.SelectedItems.Add(item);
				}
			}

			selector.SelectionChanged += (sender, args) =>
			{
				// SelectionChanged bubbles, so events raised by nested selectors inside this one
				// are skipped.
				if (args.OriginalSource != sender) return;

				foreach (var addedItem in args.AddedItems)
				{
					list.Add(addedItem);
				}

				foreach (var removedItem in args.RemovedItems)
				{
					list.Remove(removedItem);
				}

                var tpViewModelBase = selector.DataContext as TpViewModelBase;
                if (tpViewModelBase != null)
                {
                    string notification = GetChangeNotification(dependencyObject);
                    if (!string.IsNullOrEmpty(notification))
                    {
                        tpViewModelBase.OnPropertyChanged(notification);
                    }
                }
                else
                {
                    // Try to find the viewmodel of a parent element
                    tpViewModelBase = GetDataContextViewModel(sender as FrameworkElement);
                    if (tpViewModelBase != null)
                    {
                        string notification = GetChangeNotification(dependencyObject);
                        if (!string.IsNullOrEmpty(notification))
                        {
                            tpViewModelBase.OnPropertyChanged(notification);
                        }
                    }
                }
            };
		}

        /// <summary>
        /// Checks the element's own DataContext, then walks up the logical tree through Parent.
        /// Returns null when sender is not a FrameworkElement or the chain ends without a
        /// TpViewModelBase.
        /// </summary>
        private static TpViewModelBase GetDataContextViewModel(FrameworkElement sender)
        {
            if (sender != null)
            {
                var parent = sender;
                return parent.DataContext as TpViewModelBase ?? GetDataContextViewModel(parent.Parent as FrameworkElement);
            }
            return null;
        }

    }
}
