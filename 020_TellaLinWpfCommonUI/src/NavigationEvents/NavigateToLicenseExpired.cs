/*
 * Navigation request without data; it is built with no arguments.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToLicenseExpired
    {
        public NavigateToLicenseExpired()
        {

        }
    }
}
