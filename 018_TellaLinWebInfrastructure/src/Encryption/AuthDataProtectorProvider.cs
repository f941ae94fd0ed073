using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Owin.Security.DataProtection;
using PrilaVia.Utils.IoC;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Web.Infrastructure.Encryption
{
    /// <summary>
    /// Protects data (authentication cookies and states, the single sign-on parameter) for the
    /// web applications and services of one installation. The secret is the technical account key
    /// "WebDataProtection" (Accounts section of TellaLin.ini, made on first use), so the app server
    /// and the update provider on the same machine share it. Each purpose list gives its own keys.
    /// Protected data is IV, AES-256-CBC cipher and an HMAC-SHA256 over both.
    /// </summary>
    public class AuthDataProtectorProvider : IDataProtectionProvider
    {
        private const string SecretKey = "WebDataProtection";

        public IDataProtector Create(params string[] purposes)
        {
            return new Protector(string.Join("|", purposes));
        }

        private class Protector : IDataProtector
        {
            private const int IvLength = 16;
            private const int MacLength = 32;
            private readonly Lazy<byte[][]> keys;

            /// <summary>The secret is read on first use, when the technical accounts are bound.</summary>
            public Protector(string purpose)
            {
                keys = new Lazy<byte[][]>(() =>
                {
                    var secret = IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey(SecretKey);
                    using (var sha = SHA256.Create())
                    using (var derive = new Rfc2898DeriveBytes(secret, sha.ComputeHash(Encoding.UTF8.GetBytes(purpose)), 10000))
                    {
                        return new[] { derive.GetBytes(32), derive.GetBytes(32) };
                    }
                });
            }

            public byte[] Protect(byte[] userData)
            {
                using (var aes = Aes.Create())
                {
                    aes.Key = keys.Value[0];
                    aes.GenerateIV();
                    var cipher = aes.CreateEncryptor().TransformFinalBlock(userData, 0, userData.Length);
                    var payload = aes.IV.Concat(cipher).ToArray();
                    return payload.Concat(Mac(payload)).ToArray();
                }
            }

            /// <summary>Throws CryptographicException for data that was changed or made with other keys.</summary>
            public byte[] Unprotect(byte[] protectedData)
            {
                var payload = protectedData.Take(Math.Max(0, protectedData.Length - MacLength)).ToArray();
                var mac = Mac(payload);
                var difference = 0;
                if (protectedData.Length < IvLength + 16 + MacLength)
                {
                    difference = 1;
                }
                else
                {
                    // Every byte is compared, so the time taken does not tell where a forged MAC goes wrong.
                    for (var i = 0; i < MacLength; i++)
                    {
                        difference |= mac[i] ^ protectedData[payload.Length + i];
                    }
                }

                if (difference != 0)
                {
                    throw new CryptographicException("The protected data was changed or was not made by this installation.");
                }

                using (var aes = Aes.Create())
                {
                    aes.Key = keys.Value[0];
                    aes.IV = payload.Take(IvLength).ToArray();
                    return aes.CreateDecryptor().TransformFinalBlock(payload, IvLength, payload.Length - IvLength);
                }
            }

            private byte[] Mac(byte[] payload)
            {
                using (var hmac = new HMACSHA256(keys.Value[1]))
                {
                    return hmac.ComputeHash(payload);
                }
            }
        }
    }
}
