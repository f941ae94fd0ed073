/*
 * Navigation request that carries no data and takes no arguments.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToTrialLicenseExpired
    {
        public NavigateToTrialLicenseExpired()
        {

        }
    }
}
