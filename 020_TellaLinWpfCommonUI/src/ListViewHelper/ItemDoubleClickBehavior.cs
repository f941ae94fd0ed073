/*
 * Runs a ListBox's left-double-click mouse-binding commands when a double-click lands on one of
 * its items. Attaching hooks PreviewMouseDoubleClick with a handler kept in a field, and detaching
 * removes that same handler. Clicks that don't resolve to a ListBoxItem run nothing.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.ListViewHelper
{
    public class ItemDoubleClickBehavior : Behavior<ListBox>
    {
        /// <summary>
        /// Holds the exact delegate added in OnAttached, because -= needs that instance; a new
        /// lambda would not match and would leave the handler attached.
        /// </summary>
        private MouseButtonEventHandler handler;

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.PreviewMouseDoubleClick += handler = (s, e) =>
                                                                  {
                                                                      // The event is marked handled before any check, even
                                                                      // when the click misses every item and no command
                                                                      // runs.
                                                                      e.Handled = true;

                                                                      var source = e.OriginalSource as System.Windows.DependencyObject;

                                                                      if (source is null)
                                                                      {
                                                                          return;
                                                                      }

                                                                      // The clicked element may be the item itself or
                                                                      // something inside it; otherwise UIHelper.FindParent
                                                                      // is asked for an enclosing ListBoxItem.
                                                                      var item = source as System.Windows.Controls.ListBoxItem
                                                                                 ?? UIHelper.FindParent<System.Windows.Controls.ListBoxItem>(source, false);

                                                                      if (item is null)
                                                                      {
                                                                          return;
                                                                      }

                                                                      // Bindings are read on each double-click, so ones
                                                                      // added after attaching still count, and every
                                                                      // LeftDoubleClick binding runs in collection order.
                                                                      var bindings = AssociatedObject.InputBindings
                                                                                               .OfType<MouseBinding>();

                                                                      foreach (var binding in bindings)
                                                                      {
                                                                          if (binding.MouseAction == MouseAction.LeftDoubleClick)
                                                                          {
                                                                              var command = binding.Command;
                                                                              // The command gets the binding's own
                                                                              // CommandParameter, not the clicked item, and runs
                                                                              // only if CanExecute agrees.
                                                                              var param = binding.CommandParameter;

                                                                              if (command.CanExecute(param))
                                                                              {
                                                                                  command.Execute(param);
                                                                              }
                                                                          }
                                                                      }
                                                                  };
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            // AssociatedObject is still set during OnDetaching, so the stored handler can be
            // removed here.
            AssociatedObject.PreviewMouseDoubleClick -= handler;
        }
    }
}
