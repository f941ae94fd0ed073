/*
 * Persists an MSAL token cache to a file under the user's local application data folder, encrypted
 * with Windows data protection for the current user. EnableSerialization hooks the two
 * notification methods into a cache. Before each access the file is read, decrypted and loaded.
 * After an access that changed the cache, the whole cache is serialized, encrypted and written
 * back. A static lock keeps reads and writes within one process from overlapping.
 */
using System.IO;
using System.Security.Cryptography;
using Microsoft.Identity.Client;

namespace TellaLin.Module.Infrastructure.Authentication
{
    public static class TokenCacheHelper
    {
        static readonly object fileLock = new object();
        public static string CacheFilePath { get; private set; }
        public static string CacheFileDirectory { get; private set; }

        /// <summary>
        /// The paths are fixed once per process: a "TellaLin" folder under local application data,
        /// with msalcache.bin inside it.
        /// </summary>
        static TokenCacheHelper()
        {
            CacheFileDirectory = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TellaLin");
            CacheFilePath = Path.Combine(CacheFileDirectory, "msalcache.bin");
        }

        public static void BeforeAccessNotification(TokenCacheNotificationArgs args)
        {
            lock (fileLock)
            {
                if (!Directory.Exists(CacheFileDirectory))
                {
                    Directory.CreateDirectory(CacheFileDirectory);
                }
                // When the file does not exist yet, null is handed to the cache. An existing file
                // can only be decrypted under the same Windows user that wrote it.
                args.TokenCache.DeserializeMsalV3(File.Exists(CacheFilePath)
                        ? ProtectedData.Unprotect(File.ReadAllBytes(CacheFilePath),
                                                  null,
                                                  DataProtectionScope.CurrentUser)
                        : null);
            }
        }

        public static void AfterAccessNotification(TokenCacheNotificationArgs args)
        {
            // An unchanged cache is not written, so lookups that change nothing leave the file
            // untouched.
            if (args.HasStateChanged)
            {
                lock (fileLock)
                {
                    if (!Directory.Exists(CacheFileDirectory))
                    {
                        Directory.CreateDirectory(CacheFileDirectory);
                    }
                    // reflect changes in the persistent store
                    File.WriteAllBytes(CacheFilePath,
                        ProtectedData.Protect(args.TokenCache.SerializeMsalV3(),
                                              null,
                                              DataProtectionScope.CurrentUser));
                }
            }
        }

        public static void EnableSerialization(ITokenCache tokenCache)
        {
            tokenCache.SetBeforeAccess(BeforeAccessNotification);
            tokenCache.SetAfterAccess(AfterAccessNotification);
        }
    }
}
