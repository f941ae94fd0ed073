/*
 * Navigation request with only the authentication, passed on to the base, and the inherited
 * DialogResult.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSettings
        : TpNavigationEvent
    {
        public NavigateToSettings(TpAuthentication authentication) : base(authentication)
        {

        }       
    }
}
