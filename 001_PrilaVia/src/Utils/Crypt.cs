/*
 * Hashes strings with MD5 or SHA-256 over their bytes in the system default encoding and returns
 * uppercase hex with no separators. Null or empty text gives an empty string rather than a hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace PrilaVia.Utils
{
    public class Crypt
    {
        [Obsolete("Please do not use anymore.")]
        public static string ComputeMd5Hash(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            MD5CryptoServiceProvider cryptoTransformMd5 = new MD5CryptoServiceProvider();
            return Regex.Replace(BitConverter.ToString(cryptoTransformMd5.ComputeHash(Encoding.Default.GetBytes(text))), "-", "");
        }

        public static string ComputeSha256Hash(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            SHA256CryptoServiceProvider cryptoTransformSha256 = new SHA256CryptoServiceProvider();
            // BitConverter.ToString yields pairs like "0A-1B-…"; removing the dashes leaves 64 hex
            // characters for a SHA-256 digest.
            return Regex.Replace(BitConverter.ToString(cryptoTransformSha256.ComputeHash(Encoding.Default.GetBytes(text))), "-", "");
        }

        /// <summary>
        /// The salt is appended to the text before hashing, so ("ab", "c") hashes the same as
        /// "abc".
        /// </summary>
        public static string ComputeSha256Hash(string text, string salt)
        {
            // An empty text returns empty even when a salt is given.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return ComputeSha256Hash(text + salt);
        }

    }
}
