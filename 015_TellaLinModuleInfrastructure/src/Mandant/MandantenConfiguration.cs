/*
 * Holds one tenant's settings (customer token, application base URL, database connection string
 * and per-module URLs) and can be cloned or serialized to JSON. The connection string lives in two
 * forms: ConnectionStringCrypted, AES-encrypted with a machine-derived key, and
 * CachedConnectionString, its plain text, which JSON writes under the name ConnectionString.
 * Assigning ConnectionString encrypts into ConnectionStringCrypted, whose setter decrypts again to
 * refresh the cache, and reading uses the cache first. The key comes from the CryptKey entry of a
 * shared ini section or, when that is empty, from a host name and address stored there encrypted
 * on first use.
 */
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Module.Infrastructure.Mandant
{
    [Serializable]
    public class MandantenConfiguration : IMandantenConfiguration, ICloneable
    {
        public MandantenConfiguration()
        {
        }

        /// <summary>
        /// Builds a SQL Server connection string from the parts and passes it through the
        /// ConnectionString setter, so it ends up both encrypted and cached.
        /// </summary>
        public MandantenConfiguration(string token, string applicationUrl, string sqlServer, string database, string userName, string password) : this()
        {
            CustomerToken = token;
            ApplicationBaseUrl = applicationUrl;
            var connectionString = new TellaLinConnection
            {
                ServerName = sqlServer,
                DatabaseName = database,
                UserName = userName,
                Password = password,
                TpDatabaseType = TpDatabaseType.SqlServer
            };
            ConnectionString = connectionString.ConnectionString;
        }

        /// <summary>
        /// Copy used by Clone: the connection string is read (cache or decrypt) and encrypted again
        /// under this machine's key. Each module URL entry is cloned rather than shared, and
        /// reading config.ModuleUrls fills the source's default list if it had none.
        /// </summary>
        private MandantenConfiguration(MandantenConfiguration config) : this()
        {
            CustomerToken = config.CustomerToken;
            ApplicationBaseUrl = config.ApplicationBaseUrl;
            ConnectionString = config.ConnectionString;
            ModuleUrls = config.ModuleUrls.Select(m => m.Clone() as ModuleUrl).ToList();

        }
        private string applicationBaseUrl;
        public string ApplicationBaseUrl
        {
            get => applicationBaseUrl;
            set => applicationBaseUrl = value?.TrimEnd('/');
        }

        public string CustomerToken { get; set; }


        /// <summary>
        /// The plain cache, which JSON reads and writes under the name ConnectionString while the
        /// ConnectionString property itself is ignored.
        /// </summary>
        [JsonProperty(PropertyName = "ConnectionString")]
        public string CachedConnectionString { get; set; }

        [JsonIgnore]
        public string ConnectionString
        {
            get
            {
                // A non-empty cache wins; otherwise the encrypted text is decrypted, which gives
                // an empty string, with the failure logged, when it is missing or cannot be
                // decrypted.
                if (!string.IsNullOrEmpty(CachedConnectionString))
                {
                    return CachedConnectionString;
                }

                GetAesKeyAndVector(out var key, out var iv);
                return Decrypt(ConnectionStringCrypted, key, iv);
            }
            set
            {
                // Only the encrypted text is written here, and its setter refreshes the cache. A
                // null value makes Encrypt fail and return empty, which that setter ignores, so
                // the old values stay.
                GetAesKeyAndVector(out var key, out var iv);
                ConnectionStringCrypted = Encrypt(value, key, iv);
            }
        }

        private string connectionStringCrypted;

        public string ConnectionStringCrypted
        {
            get => connectionStringCrypted;
            set
            {
                // Null or empty is ignored, leaving both the encrypted text and the cache as they
                // were.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                connectionStringCrypted = value;

                GetAesKeyAndVector(out var key, out var iv);
                // The cache is refreshed on every assignment, including during JSON
                // deserialization. A cipher made with another key normally fails to decrypt, which
                // is logged and keeps the current cache.
                var decrypted = Decrypt(value, key, iv);
                if (!string.IsNullOrEmpty(decrypted))
                {
                    CachedConnectionString = decrypted;
                }
            }
        }


        /// <summary>
        /// One entry per name is what ModuleUrls starts with and what ExtendWithEmptyModuleUrls
        /// fills back in.
        /// </summary>
        private static readonly string[] knownModules = { "Attendance", "Calendar", "Online", "Cutter", "SelfService", "Sync", "BI" };

        private List<ModuleUrl> moduleUrls;
        public List<ModuleUrl> ModuleUrls
        {
            get
            {
                // Created lazily with a null Url for each known module; assigning null makes the
                // next read rebuild these defaults.
                return moduleUrls ?? (moduleUrls = knownModules.Select(km => new ModuleUrl { Module = km, Url = null }).ToList());
            }
            set => moduleUrls = value;
        }

        public static string[] KnownModules => knownModules;

        public void RemoveEmptyModuleUrls()
        {
            // Drops the placeholders as well as any other entry whose Url is null or empty.
            ModuleUrls.RemoveAll(m => string.IsNullOrEmpty(m.Url));
        }

        public void ExtendWithEmptyModuleUrls()
        {
            // Appends an entry for each known module not yet present, in knownModules order;
            // existing entries, unknown modules and repeated names are left as they are.
            foreach (var knownModule in knownModules)
            {
                if (ModuleUrls.All(m => m.Module != knownModule))
                {
                    ModuleUrls.Add(new ModuleUrl { Module = knownModule, Url = null });
                }
            }
        }

        private string Encrypt(string data, byte[] aesKey, byte[] aesVector)
        {
            using (var aes = new AesCryptoServiceProvider())
            {
                try
                {
                    // Text is taken as UTF-16 bytes, so Decrypt must decode the same way. Any
                    // failure is logged and yields an empty string instead of an exception.
                    byte[] clearBytes = new UnicodeEncoding().GetBytes(data);
                    return Convert.ToBase64String(
                                                  aes.CreateEncryptor(aesKey, aesVector)
                                                     .TransformFinalBlock(
                                                                          clearBytes, 0
                                                        , clearBytes.Length
                                                                         )
                                                 );
                }
                catch (Exception ex)
                {
                    IoC.TechLogService.LogException(GetType(), ex);
                }

                return string.Empty;
            }
        }

        private string Decrypt(string data, byte[] aesKey, byte[] aesVector)
        {
            using (var aes = new AesCryptoServiceProvider())
            {
                try
                {
                    var ue = new UnicodeEncoding();

                    // Input that is not Base64, null included, throws here and ends in the logged
                    // empty result.
                    var cryptedBytes = Convert.FromBase64String(data);

                    var bytes = aes.CreateDecryptor(aesKey, aesVector).TransformFinalBlock(
                                                                                           cryptedBytes, 0
                                                           , cryptedBytes.Length);
                    return ue.GetString(bytes);
                }
                catch (Exception ex)
                {
                    IoC.TechLogService.LogException(GetType(), ex);
                }

                return string.Empty;
            }
        }

        public object Clone()
        {
            return new MandantenConfiguration(this);
        }


        /// <summary>
        /// Derives the 32-byte AES key and the 16-byte IV as two consecutive slices of one PBKDF2
        /// stream. With a CryptKey set, that key is the password; otherwise the host name is the
        /// password and the host's address bytes are the salt.
        /// </summary>
        private void GetAesKeyAndVector(out byte[] aesKey, out byte[] vectorKey)
        {
            var cryptKey = CryptKey;

            if (string.IsNullOrEmpty(cryptKey))
            {
                string hostName;
                byte[] ipAddress;
                var cryptHost = CryptHost;
                var hostParts = cryptHost?.Split('|') ?? Array.Empty<string>();
                // A missing entry, or one without exactly two parts, is replaced by the local host
                // name and its first resolved address. These are written back so later calls
                // derive the same key even if the address changes.
                if (cryptHost == null || hostParts.Length != 2)
                {
                    hostName = Dns.GetHostName();
                    ipAddress = Dns.GetHostEntry(hostName).AddressList[0].GetAddressBytes();
                    WriteCryptHost(hostName, ipAddress);
                }
                else
                {
                    hostName = hostParts[0];
                    ipAddress = StringToByteArray(hostParts[1]);
                }

                var addressLength = ipAddress.Length;
                if (addressLength < 8)
                {
                    Array.Resize(ref ipAddress, addressLength * 2);
                    Array.Copy(ipAddress, 0, ipAddress, addressLength, addressLength);
                }

                var hostDerive = new Rfc2898DeriveBytes(hostName, ipAddress);
                aesKey = hostDerive.GetBytes(32);
                vectorKey = hostDerive.GetBytes(16);
                return;
            }

            while (cryptKey.Length < 8) cryptKey += cryptKey;

            // cryptKey has been repeated by the loop above until it has at least 8 characters,
            // e.g. "abc" becomes "abcabcabcabc". Its UTF-8 bytes then serve as the PBKDF2 salt,
            // with the key text as the password.
            var passwordBytes = Encoding.UTF8.GetBytes(cryptKey);

            if (passwordBytes.Length < 8)
            {
                throw new ApplicationException("Crypt Key is not small");
            }

            var saltBytes = new byte[8];
            Array.Copy(passwordBytes, passwordBytes.Length - 8, saltBytes, 0, 8);

            var pbkd = new Rfc2898DeriveBytes(cryptKey, passwordBytes);
            aesKey = pbkd.GetBytes(32);
            vectorKey = pbkd.GetBytes(16);
        }

        private string CryptKey
        {
            // Read from the shared section; a missing entry gives an empty string, which selects
            // the host-based key.
            get { return appServerSection.GetValue<string>(nameof(CryptKey), string.Empty); }
        }

        private string CryptHost
        {
            get
            {
                // The stored value is encrypted with MandantenEncryptor keyed by the module
                // password key for TpCoreDb. A missing entry returns null, and a value that cannot
                // be decrypted throws out of here.
                var storeValue = appServerSection.GetValue<string>(nameof(CryptHost), null, null);
                if (storeValue == null)
                {
                    return null;
                }
                var mEnc = new MandantenEncryptor(IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb"));
                return mEnc.Decrypt(storeValue);
            }
        }

        private void WriteCryptHost(string hostName, byte[] ipAddress)
        {
            var value = hostName + "|" + BitConverter.ToString(ipAddress).Replace("-", "");
            var mEnc = new MandantenEncryptor(IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb"));
            appServerSection.SetValue(nameof(CryptHost), mEnc.Encrypt(value));
        }

        private static byte[] StringToByteArray(string hex)
        {
            // Parses two hex digits per byte: 0A000005 gives 0x0A, 0x00, 0x00, 0x05. The text must
            // have an even length.
            return Enumerable.Range(0, hex.Length)
                          .Where(x => x % 2 == 0)
                          .Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

        /// <summary>
        /// Shared by all instances: section "ApplicationServer" of TellaLin\TellaLin.ini under the
        /// common application data folder.
        /// </summary>
        private static readonly AppServerSection appServerSection = new AppServerSection();

        class AppServerSection : RegistryBase
        {
            public AppServerSection() : base(Environment.SpecialFolder.CommonApplicationData,
                                             @"TellaLin\TellaLin.ini",
                                             "ApplicationServer",
                                             true)
            {
            }
        }
    }
}
