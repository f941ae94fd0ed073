/*
 * Navigation request with no data; only its type tells it apart.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditProjects
    {
        public NavigateToEditProjects()
        {

        }
    }
}
