namespace TellaLin.Wpf.Common.UI.Events
{
    /// <summary>
    /// Asks the application to close. With Force it closes at once; without, the receiver decides
    /// how it shuts down (the main window's close command and the Watcher's quit menu pass false).
    /// </summary>
    public class CloseApplicationCommand
    {
        public CloseApplicationCommand(bool force)
        {
            Force = force;
        }

        public bool Force { get; }
    }
}
