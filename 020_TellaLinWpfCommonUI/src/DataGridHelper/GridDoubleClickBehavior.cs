/*
 * Attached to a DataGrid, intercepts double-clicks and runs the grid's left-double-click mouse
 * bindings only when the click lands inside a row, so clicks on headers or empty space run
 * nothing.
 */
namespace TellaLin.Wpf.Common.UI.DataGridHelper
{
    #region Using Directives

    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interactivity;

    using TellaLin.Wpf.Common.UI.Core;

    #endregion

    public class GridDoubleClickBehavior : Behavior<DataGrid>
    {
        /// <summary>
        /// Holds the attached lambda so OnDetaching can unsubscribe the same delegate instance.
        /// </summary>
        private MouseButtonEventHandler handler = null;
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseDoubleClick += handler = (s, e) =>
            {
                // The event is marked handled before any check, so every double-click on the grid
                // stops here even when no command runs.
                e.Handled = true;
                var originalSource = e.OriginalSource as DependencyObject;
                if(originalSource == null) return;
                var source = originalSource as DataGridRow ?? UIHelper.FindParent<DataGridRow>(originalSource);
                if(source == null) return;
                // Every matching binding runs whose command allows execution with its parameter,
                // not just the first.
                foreach(var binding in AssociatedObject.InputBindings.OfType<MouseBinding>())
                {
                    if(binding.MouseAction == MouseAction.LeftDoubleClick)
                    {
                        ICommand cmd = binding.Command;
                        object param = binding.CommandParameter;
                        if(cmd.CanExecute(param))
                        {
                            cmd.Execute(param);
                        }
                    }
                }
            };
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewMouseDoubleClick -= handler;
        }
    }
}
