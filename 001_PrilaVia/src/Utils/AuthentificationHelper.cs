/*
 * Computes a SHA-1 digest of a string's ASCII bytes and returns it as 40 lowercase hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace PrilaVia.Utils
{
    public static class AuthentificationHelper
    {
        public static string GetSha1Hash(string text)
        {
            SHA1CryptoServiceProvider cryptoTransformSha1 = new SHA1CryptoServiceProvider();

            string hashValue = string.Empty;

            // Null is hashed as the empty string, and characters outside ASCII become '?' before
            // hashing.
            byte[] hashData = Encoding.ASCII.GetBytes(text ?? string.Empty);
            byte[] hash = cryptoTransformSha1.ComputeHash(hashData);

            foreach (byte x in hash)
            {
                var hexByte = System.Convert.ToString(x, 16);
                // Base-16 conversion drops a leading zero, so 0x0a gives "a"; the padding keeps
                // every byte two characters wide.
                if (hexByte.Length == 1)
                {
                    hexByte = "0" + hexByte;
                }

                hashValue += hexByte;
            }

            return hashValue;

        }
    }
}
