/*
 * Parameterless navigation message; TpWatcherController answers it by opening
 * Views/StopWatchView.xaml.
 */
namespace TellaLin.Watcher.NavigationEvents
{
    public class NavigateToStopWatchView
    {
        public NavigateToStopWatchView()
        {
        }
    }
}
