/*
 * Navigation message for changing a password. It holds the authentication and a callback that
 * moves to password entry, and both are fixed at construction.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents {
    public class NavigateToChangePassword {
        public NavigateToChangePassword(TpAuthentication authentication, Action navigateToEnterPassword) {
            Authentication = authentication;
            NavigateToEnterPassword = navigateToEnterPassword;
        }

        public TpAuthentication Authentication { get; private set; }

        public Action NavigateToEnterPassword { get; private set; }
    }
}
