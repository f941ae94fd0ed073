/*
 * Encrypts and decrypts strings with AES, deriving both the key and the IV from the UTF-8 bytes of
 * one passphrase and carrying the ciphertext as Base64. Decrypt therefore only inverts Encrypt
 * when given the same passphrase.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TellaLin.Core.Wcf.Client.Mandant
{
    internal class MandantenEncryptor
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        internal MandantenEncryptor(string passphrase)
        {
            key = Encoding.UTF8.GetBytes(passphrase);
            // The IV is the passphrase bytes in reverse order, so Take(16) later uses the last 16
            // passphrase bytes, reversed.
            iv = key.Reverse().ToArray();
        }

        internal string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                // Aes accepts only 16, 24 or 32-byte keys, so the passphrase must be 16, 24 or at
                // least 32 UTF-8 bytes long; a 20-byte passphrase makes this line throw
                // CryptographicException.
                aes.Key = key.Take(32).ToArray();
                aes.IV = iv.Take(16).ToArray();

                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
                }
            }
        }

        internal string Decrypt(string cipherText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key.Take(32).ToArray();
                aes.IV = iv.Take(16).ToArray();

                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] cipherBytes = Convert.FromBase64String(cipherText);
                    byte[] decryptedBytes = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    return Encoding.UTF8.GetString(decryptedBytes);
                }
            }
        }
    }
}
