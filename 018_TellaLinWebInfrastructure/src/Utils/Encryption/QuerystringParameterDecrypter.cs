using System.Text;
using Microsoft.Owin.Security.DataHandler.Encoder;
using TellaLin.Web.Infrastructure.Encryption;

namespace TellaLin.Web.Utils.Encryption
{
    /// <summary>Reads a parameter made by QuerystringParameterEncrypter.</summary>
    public class QuerystringParameterDecrypter
    {
        /// <summary>
        /// Throws (FormatException, CryptographicException) when the parameter is not well formed,
        /// was changed or was made by another installation.
        /// </summary>
        public string Decrypt(string text)
        {
            var protector = new AuthDataProtectorProvider().Create(QuerystringParameterEncrypter.Purpose);
            return Encoding.UTF8.GetString(protector.Unprotect(TextEncodings.Base64Url.Decode(text)));
        }
    }
}
