using System;
using System.Windows;
using System.Windows.Input;

namespace TellaLin.MVVM.Commands
{
    /// <summary>
    /// The command ViewModelBase.RegisterCommand returns: a routed command bound to the view
    /// model's handlers on an element of its own, so it runs the same from a binding and from
    /// code. CanExecuteChanged fires when RaiseCanExecuteChanged is called and whenever WPF
    /// re-queries commands. Handlers get the command parameter as sender.
    /// </summary>
    public class ViewModelCommand : ICommand
    {
        private readonly RoutedCommand command = new RoutedCommand();
        private readonly UIElement target = new UIElement();

        public ViewModelCommand(ExecutedRoutedEventHandler execute, CanExecuteRoutedEventHandler canExecute)
        {
            // The view models' handlers take the command parameter as sender.
            target.CommandBindings.Add(new CommandBinding(command,
                (sender, e) => execute(e.Parameter, e),
                canExecute == null ? null : (sender, e) => canExecute(e.Parameter, e)));
        }

        private event EventHandler canExecuteChanged;

        public event EventHandler CanExecuteChanged
        {
            add
            {
                canExecuteChanged += value;
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                canExecuteChanged -= value;
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// Runs on the element's thread, so it may be called from any thread.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return target.Dispatcher.Invoke(() => command.CanExecute(parameter, target));
        }

        public void Execute(object parameter)
        {
            target.Dispatcher.Invoke(() => command.Execute(parameter, target));
        }

        public void RaiseCanExecuteChanged()
        {
            canExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
