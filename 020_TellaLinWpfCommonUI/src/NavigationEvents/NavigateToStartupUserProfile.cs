/*
 * Password-entry event used at startup that also exposes the authentication's TpUser as LogonName.
 * The authentication must not be null, since its TpUser is read in the constructor right after the
 * base receives it.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Enums.Core;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToStartupUserProfile
        : EnterPasswordEvent
    {
        public NavigateToStartupUserProfile(TpAuthentication authentication, RememberUser rememberUser, Action<TpAuthentication, Guid, bool?> afterAction)
            : base(authentication, rememberUser, afterAction)
        {
            LogonName = authentication.TpUser;
        }

        public string LogonName { get; private set; }
    }
}
