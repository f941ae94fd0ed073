/*
 * Wraps one TpAuthentication, assigned in the constructor and exposed through a getter-only
 * property.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class PermissionsChangedEvent
    {
        public PermissionsChangedEvent(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public TpAuthentication Authentication { get; }
    }
}
