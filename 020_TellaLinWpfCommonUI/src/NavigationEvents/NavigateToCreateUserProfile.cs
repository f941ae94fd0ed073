/*
 * Navigation request for creating a user profile; it holds the authentication and a nullable
 * DialogResult that is null until someone sets it.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateUserProfile
    {
        public NavigateToCreateUserProfile(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public bool? DialogResult { get; set; }

        public TpAuthentication Authentication { private set; get; }
    }
}
