/*
 * Navigation request that carries only the authentication, passed through to the base.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditWorkdayModels
        : TpNavigationEvent
    {
        public NavigateToEditWorkdayModels(TpAuthentication authentication) : base(authentication)
        {
        }
    }
}
