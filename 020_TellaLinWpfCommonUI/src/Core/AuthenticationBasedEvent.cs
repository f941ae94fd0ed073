/*
 * Base for events that carry the authentication they relate to, fixed at construction and exposed
 * read-only to subscribers.
 */
namespace TellaLin.Wpf.Common.UI.Core
{
    #region Using Directives

    using TellaLin.Core.Services.AuthenticationService.Dto;

    #endregion

    public abstract class AuthenticationBasedEvent
    {
        protected AuthenticationBasedEvent(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public TpAuthentication Authentication { get; }
    }
}
