namespace TellaLin.Watcher.NavigationEvents
{
    /// <summary>
    /// Marker message with no data; the controller answers it by showing DisplaySettingsView.xaml.
    /// </summary>
    public class NavigateToDisplaySettingsView
    {
    }
}
