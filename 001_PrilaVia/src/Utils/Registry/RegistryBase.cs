/*
 * Stores typed settings in INI-format files through the Win32 private-profile calls, with one
 * instance bound to one file and one section. A mandant selects a sibling file named
 * setting.mandant.ext. Every read and write goes through a static cache shared by all instances.
 * Typed getters parse the string from GetCoreString and fall back to the default on empty or
 * unparsable text. Typed setters format the value with ToString and pass it to SetCoreString.
 * Optional static delegates can rewrite values on read and on write, and an optional file watcher
 * empties the cache when the file changes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;

namespace PrilaVia.Utils.Registry {
    public class RegistryBase : IRegistry {
        /// <summary>
        /// Static and therefore shared across all instances and files; the cache keys include
        /// AppDataPath and the category to keep entries apart.
        /// </summary>
        private static Cache registryCache = new Cache(typeof(RegistryBase));
        
        //Attributes
        private readonly string category;
        /// <summary>
        /// Assigned only when trackExternalChanges is true.
        /// </summary>
        private FileSystemWatcher registryWatcher;

        //External APIs to read/write registry values
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

        /// <summary>
        /// Example: folder LocalApplicationData with file "Vendor\app.ini" gives AppDataPath
        /// "&lt;LocalAppData&gt;\Vendor\app.ini", SettingFile "app", FileExtension "ini" and Folder
        /// "&lt;LocalAppData&gt;\Vendor". The directory is created if it is missing.
        /// </summary>
        public RegistryBase(Environment.SpecialFolder folder, string file, string pValueKey, bool trackExternalChanges) {
            Folder = Environment.GetFolderPath(folder);
            SettingFile = Path.GetFileNameWithoutExtension(file);
            // TrimStart drops the leading dot, and a file without an extension gives an empty
            // string.
            FileExtension = Path.GetExtension(file).TrimStart(new[] { '.' });
            AppDataPath = Path.Combine(Folder, file);
            var fileDirectory = Path.GetDirectoryName(AppDataPath);
            if (fileDirectory != null && !Directory.Exists(fileDirectory)) {
                Directory.CreateDirectory(fileDirectory);
            }

            // Folder is reassigned to the file's own directory, so mandant files sit beside the
            // main file even when the file name includes subfolders.
            Folder = fileDirectory;
            category = pValueKey;

            if (trackExternalChanges) {
                RegisterRegistryWatcher(AppDataPath);
            }
        }

        public string AppDataPath { get; }
        public string FileExtension { get; }
        public string SettingFile { get; }
        public string Folder { get; }

        private void RegisterRegistryWatcher(string file) {
            // Watches only this one file name within its directory.
            registryWatcher = new FileSystemWatcher(Path.GetDirectoryName(file), Path.GetFileName(file));
            // Clears the whole shared cache, which also drops cached entries that belong to other
            // instances.
            registryWatcher.Changed += (sender, args) => ClearCache();
            registryWatcher.Created += (sender, args) => ClearCache();
            registryWatcher.EnableRaisingEvents = true;
        }

        public static GetInjectRegistryValue GetRegistryValueInjection { get; set; }
        public static SetInjectRegistryValue SetRegistryValueInjection { get; set; }

        public void ClearCache() {
            registryCache.RemoveAll();
        }

        protected string GetCoreString(string key, string mandant) {
            // The cache key has the form file|category|key|mandant. It must match the one SetCoreString
            // builds, or writes would not refresh reads.
            var storedKey = AppDataPath + "|" + category + "|" + key + (mandant != null ? "|" + mandant : "");
            // One lookup only: a file change clears the cache on the watcher's thread, also
            // between a check and a read.
            if (registryCache.Get(storedKey) is string cachedValue) {
                return cachedValue;
            }

            var filePath = AppDataPath;
            if (mandant != null) {
                // Mandant "A\B" looks for "app.A_B.ini" in Folder. If that file does not exist,
                // the read falls back to the main file.
                mandant = mandant.Replace('\\', '_');
                filePath = SettingFile + "." + mandant + "." + FileExtension;
                filePath = filePath.RemoveInvalidFileNameChars();
                filePath = Path.Combine(Folder, filePath);
                if (!File.Exists(filePath)) {
                    filePath = AppDataPath;
                }
            }

            // The API writes at most 999 characters plus a terminating null into this
            // 1000-character buffer. Everything from the first null onward is cut off below.
            var returnedString = new string(' ', 1000);
            // The empty default makes a missing key read as an empty string, which the typed
            // getters treat as "use defaultValue".
            GetPrivateProfileString(category, key, "", returnedString, 999, filePath);

            if (returnedString.IndexOf('\0') >= 0) {
                returnedString = returnedString.Substring(0, returnedString.IndexOf('\0'));
            }

            // The trim also strips the unused padding spaces left when no null character is
            // present.
            var value = returnedString.Trim();
            // When set, the read delegate can replace the value before it is cached, so the cache
            // holds the rewritten value.
            if (GetRegistryValueInjection != null) {
                value = GetRegistryValueInjection(category, key, value);
            }
            // Sliding expiration of one hour: the entry stays for as long as it is read at least
            // once an hour.
            registryCache.Insert(storedKey, value, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(1));
            return value;
        }

        protected void SetCoreString(string key, string keyValue, string mandant) {
            // The write delegate may replace keyValue through ref before both the cache and the
            // file receive it.
            SetRegistryValueInjection?.Invoke(category, key, ref keyValue);

            var storedKey = AppDataPath + "|" + category + "|" + key + (mandant != null ? "|" + mandant : "");
            // The cache is updated before the file is written, so later reads return this value
            // without touching the file.
            registryCache.Insert(storedKey, keyValue, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(1));

            var filePath = AppDataPath;
            if (mandant != null) {
                mandant = mandant.Replace('\\', '_');
                // Writes go to the mandant file even if it does not exist yet. Once it exists,
                // GetCoreString reads from it instead of the main file.
                filePath = Path.Combine(Folder, SettingFile + "." + mandant + "." + FileExtension);
            }

            // A return value of zero means failure; the Win32 error is logged and then thrown as a
            // Win32Exception.
            if (WritePrivateProfileString(category, key, keyValue, filePath) == 0) {
                var errorCode = Marshal.GetLastWin32Error();
                var win32Exception = new Win32Exception(errorCode);
                IoC.IoC.Kernel.Get<ITechLogService>().LogError(typeof(RegistryBase), $"SetString (Win32 Error Code: {errorCode}, Message: {win32Exception.Message})");
                throw win32Exception;
            }
        }

        protected string GetString(string key, string defaultValue, string mandant = null) {
            var value = GetCoreString(key, mandant);
            // Null and empty both count as missing here.
            if (!string.IsNullOrEmpty(value)) {
                return value;
            }
            return defaultValue;
        }
        
        protected long GetLong(string key, long defaultValue, string mandant = null) {
            try {
                var value = GetCoreString(key, mandant);
                if (value == string.Empty) {
                    return defaultValue;
                }

                // Parse errors and overflow are caught below and mapped to the default, so "12x"
                // yields defaultValue. Exceptions from GetCoreString are mapped the same way.
                return long.Parse(value);
            } catch (Exception) {
                return defaultValue;
            }
        }

        protected int GetInteger(string key, int defaultValue, string mandant = null) {
            try {
                var value = GetCoreString(key, mandant);
                if (value == string.Empty) {
                    return defaultValue;
                }

                return int.Parse(value);
            } catch (Exception) {
                return defaultValue;
            }
        }

        protected bool GetBoolean(string key, bool defaultValue, string mandant = null) {
            try {
                var value = GetCoreString(key, mandant);
                if (value == string.Empty) {
                    return defaultValue;
                }

                // bool.Parse accepts "True" or "false" in any letter case, while "1" or "yes" fall
                // through to the default.
                return bool.Parse(value);
            } catch (Exception) {
                return defaultValue;
            }
        }

        /// <summary>
        /// Unlike the overload above, the default here may be null, and a missing key returns it
        /// unchanged.
        /// </summary>
        protected bool? GetBoolean(string key, bool? defaultValue, string mandant = null) {
            try {
                var value = GetCoreString(key, mandant);
                if (value == string.Empty) {
                    return defaultValue;
                }

                return bool.Parse(value);
            } catch (Exception) {
                return defaultValue;
            }
        }

        protected void SetInteger(string key, int value, string mandant = null) {
            SetCoreString(key, value.ToString(), mandant);
        }

        protected void SetLong(string key, long value, string mandant = null) {
            SetCoreString(key, value.ToString(), mandant);
        }

        protected void SetBoolean(string key, bool value, string mandant = null) {
            // bool.ToString writes "True" or "False", which bool.Parse reads back.
            SetCoreString(key, value.ToString(), mandant);
        }
        
        protected void SetBoolean(string key, bool? value, string mandant = null) {
            // A null value is written as an empty string, which reads back as the default.
            SetCoreString(key, value.HasValue ? value.ToString() : string.Empty, mandant);
        }

        protected void SetString(string key, string value, string mandant = null) {
            SetCoreString(key, value, mandant);
        }

        public T GetValue<T>(string key, T defaultValue, string mandant = null) {
            // Dispatches on T at runtime. The round trip through object is needed because the
            // compiler cannot convert a generic T directly to or from a concrete type.
            if (typeof(T) == typeof(string)) {
                return (T)(object)GetString(key, defaultValue as string, mandant);
            }

            if (typeof(T) == typeof(int)) {
                return (T)(object)GetInteger(key, (int)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(long)) {
                return (T)(object)GetLong(key, (long)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(bool)) {
                return (T)(object)GetBoolean(key, (bool)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(bool?)) {
                return (T)(object)GetBoolean(key, (bool?)(object)defaultValue, mandant);
            }

            // Any other T, such as double, throws.
            throw new ArgumentException("Not supported value type", nameof(defaultValue));
        }

        public void SetValue<T>(string key, T value, string mandant = null) {
            if (typeof(T) == typeof(string)) {
                SetString(key, value as string, mandant);
                return;
            }

            if (typeof(T) == typeof(int)) {
                SetInteger(key, (int)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(long)) {
                SetLong(key, (long)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(bool)) {
                SetBoolean(key, (bool)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(bool?)) {
                SetBoolean(key, (bool?)(object)value, mandant);
                return;
            }

            throw new ArgumentException("Not supported value type", nameof(value));
        }
    }
}
