/*
 * Encrypts and decrypts short texts with AES under a key taken directly from a passphrase's UTF-8
 * bytes, exchanging Base64. MandantenConfiguration uses it for its stored host entry.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace TellaLin.Module.Infrastructure.Mandant
{
    class MandantenEncryptor
    {
        readonly byte [] key;
        readonly byte [] iv;

        internal MandantenEncryptor (string passphrase)
        {
            key = Encoding.UTF8.GetBytes(passphrase);
            // The IV is the key bytes reversed, so the same passphrase always gives the same key
            // and IV.
            iv = key.AsEnumerable ().Reverse ().ToArray ();
        }

        internal string Encrypt(string plainText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                // At most 32 bytes of key and 16 of IV are used, so the passphrase must encode to
                // 16, 24 or at least 32 bytes for AES to accept the key.
                aesAlg.Key = key.Take (32).ToArray ();
                aesAlg.IV = iv.Take(16).ToArray();

                using (ICryptoTransform encryptor = aesAlg.CreateEncryptor())
                {
                    byte[] toWrite = Encoding.UTF8.GetBytes(plainText);
                    var output = encryptor.TransformFinalBlock (toWrite, 0, toWrite.Length);
                    return Convert.ToBase64String (output);
                }
            }
        }

        internal string Decrypt(string cipherText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                // Select a 256 bit key for the encrypted message
                aesAlg.Key = key.Take(32).ToArray();
                aesAlg.IV = iv.Take(16).ToArray();

                using (ICryptoTransform decryptor = aesAlg.CreateDecryptor())
                {
                    var input = Convert.FromBase64String(cipherText);
                    // Failures are not caught here: bad Base64 or a wrong key normally throws to
                    // the caller.
                    var output = decryptor.TransformFinalBlock(input, 0, input.Length);
                    return Encoding.UTF8.GetString(output);
                }
            }
        }
    }
}
