using PrilaVia.Utils;
using TellaLin.Module.Infrastructure.Authentication;

namespace TellaLin.Module.Infrastructure.Utils
{
    /// <summary>Password hashing helpers as string extensions.</summary>
    public static class PasswordExtensions
    {
        /// <summary>Marks an MD5 password hash for the membership provider (see PasswordEncrypt).</summary>
        public static string AddHashPrefix(this string hashedPassword)
        {
            return PasswordEncrypt.AddHashPrefix(hashedPassword);
        }

        public static string ComputeMd5Hash(this string text)
        {
            return Crypt.ComputeMd5Hash(text);
        }
    }
}
