using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Web.Utils.Encryption
{
    /// <summary>
    /// The outcome of a single sign-on, sent as JSON in the encrypted query parameter "u" (see
    /// QuerystringParameterEncrypter).
    /// </summary>
    public class LoginQueryParameter
    {
        public bool IsAuthenticated { get; set; }

        public TpAuthentication TpAuthentication { get; set; }

        /// <summary>The check code of the sign-on request, echoed back.</summary>
        public string Checkcode { get; set; }

        /// <summary>UTC ticks when the parameter was made; the receiver accepts it for one minute.</summary>
        public long Timestamp { get; set; }
    }
}
