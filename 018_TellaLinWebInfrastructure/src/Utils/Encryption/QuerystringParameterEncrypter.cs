using System.Text;
using Microsoft.Owin.Security.DataHandler.Encoder;
using TellaLin.Web.Infrastructure.Encryption;

namespace TellaLin.Web.Utils.Encryption
{
    /// <summary>
    /// Encrypts a text for a query string parameter (URL-safe base64), with the installation's
    /// data protection (AuthDataProtectorProvider), so only this installation can read it and
    /// changes are detected.
    /// </summary>
    public class QuerystringParameterEncrypter
    {
        internal const string Purpose = "QuerystringParameter";

        public string Encrypt(string text)
        {
            var protector = new AuthDataProtectorProvider().Create(Purpose);
            return TextEncodings.Base64Url.Encode(protector.Protect(Encoding.UTF8.GetBytes(text)));
        }
    }
}
