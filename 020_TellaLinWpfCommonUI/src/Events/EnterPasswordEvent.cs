/*
 * Bundles a TpAuthentication, a RememberUser value and a callback taking an authentication, a Guid
 * and a nullable bool. The constructor stores all three unchecked, and they are read-only from
 * outside. The callback is only held here, never invoked.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class EnterPasswordEvent
    {
        public EnterPasswordEvent(
            TpAuthentication authentication,
            RememberUser rememberUser,
            Action<TpAuthentication, Guid, bool?> afterAction)
        {
            Authentication = authentication;
            Action = afterAction;
            RememberUser = rememberUser;
        }

        public Action<TpAuthentication, Guid, bool?> Action { get; private set; }

        public TpAuthentication Authentication { get; private set; }

        public RememberUser RememberUser { get; private set; }
    }
}
