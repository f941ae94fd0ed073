/*
 * Returns a new TpAuthentication, built by the constructor that takes an existing one, with
 * Identity replaced. No property of the given instance is assigned.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class AuthenticationExtension
    {
        public static TpAuthentication CopyAuthentication(this TpAuthentication authentication,string identity)
        {
            return new TpAuthentication(authentication)
            {
                Identity = identity
            };
        }
    }
}
