using System.Windows.Input;

namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// Event that causes the view model which receives the event to attach a notification when the given source property/property path changes.
    /// </summary>
    public class AttachNotificationEvent
    {

        /// <summary>
        /// Creates a new <see cref="AttachNotificationEvent"/>
        /// </summary>
        public AttachNotificationEvent(string sourcePropertyName, params ICommand[] dependendCommands)
        {
            // The name or path is stored as given. The receiving view model resolves it when it
            // attaches the notification.
            this.SourcePropertyAccessor = sourcePropertyName;
            // Called without any commands, the params array is empty.
            this.DependendCommands = dependendCommands;
        }

        /// <summary>
        /// Gets the commands that should be triggerd when the <see cref="SourcePropertyAccessor"/> has changed.
        /// </summary>
        public ICommand[] DependendCommands { get; private set; }

        /// <summary>
        /// Gets the source property or property path that causes the viewmodel to attach a change notification.
        /// </summary>
        public string SourcePropertyAccessor { get; private set; }
    }
}
