/*
 * Navigation request that holds no data and takes no arguments.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToNoLicenseLeft
    {
        public NavigateToNoLicenseLeft()
        {

        }
    }
}
