/*
 * Returns the MD5 digest of a string's bytes in the system default encoding as 32 uppercase hex
 * characters, or an empty string for null or empty input, the same as Crypt.ComputeMd5Hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace PrilaVia.Utils
{
    [Obsolete("Please use the new Crypt class.")]
    public class Md5Crypt
    {
        [Obsolete("Please do not use anymore.")]
        public static string ComputeHash(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            MD5CryptoServiceProvider cryptoTransformMd5 = new MD5CryptoServiceProvider();
            return Regex.Replace(BitConverter.ToString(cryptoTransformMd5.ComputeHash(Encoding.Default.GetBytes(text))), "-", "");
        }
    }
}
