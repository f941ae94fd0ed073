/*
 * Binds an ICommand to a Windows Forms tool-strip menu item. The item's Enabled state follows
 * CanExecute, and is refreshed on every CanExecuteChanged. The handler from CreateEventHandler
 * runs the command only when CanExecute allows it. With a null command the item's state is left
 * alone and that handler does nothing.
 */
namespace TellaLin.Watcher.Core
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Input;

    public class CommandHandler
    {
        private readonly ToolStripMenuItem menuItem;
        private readonly ICommand boundCommand;

        public CommandHandler(ICommand command, ToolStripMenuItem item)
        {
            menuItem = item;
            if (command == null)
            {
                return;
            }

            boundCommand = command;
            boundCommand.CanExecuteChanged += OnExecuteChanged;
            // The first check passes this handler as the parameter, while later refreshes pass the
            // event's sender.
            item.Enabled = boundCommand.CanExecute(this);
        }

        ~CommandHandler()
        {
            if (boundCommand == null)
            {
                return;
            }

            boundCommand.CanExecuteChanged -= OnExecuteChanged;
        }

        private void OnExecuteChanged(object sender, EventArgs e)
        {
            if (boundCommand == null)
            {
                return;
            }

            menuItem.Enabled = boundCommand.CanExecute(sender);
        }

        public EventHandler CreateEventHandler()
        {
            return (o, e) =>
            {
                if (boundCommand != null && boundCommand.CanExecute(o))
                {
                    boundCommand.Execute(o);
                }
            };
        }
    }
}
