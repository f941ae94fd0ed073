/*
 * Abstract base for navigation events that need authentication: it forwards the authentication to
 * AuthenticationBasedEvent and adds a nullable DialogResult that is null until set.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public abstract class TpNavigationEvent : AuthenticationBasedEvent
    {
        protected TpNavigationEvent(TpAuthentication authentication)
            : base(authentication)
        {

        }

        public bool? DialogResult { get; set; }
    }
}
