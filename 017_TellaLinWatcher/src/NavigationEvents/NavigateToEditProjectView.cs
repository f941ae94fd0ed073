namespace TellaLin.Watcher.NavigationEvents
{
    /// <summary>
    /// Marker message with no data; the controller answers it by showing EditProjectView.xaml.
    /// </summary>
    public class NavigateToEditProjectView
    {
    }
}
