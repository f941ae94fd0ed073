using System.Windows;

namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Message asking the application window to take the given state.
    /// </summary>
    public class WindowStateApplicationCommand
    {
        public WindowStateApplicationCommand(WindowState windowState)
        {
            WindowState = windowState;
        }

        public WindowState WindowState { get; }
    }
}
