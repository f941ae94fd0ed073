/*
 * Reads and writes typed settings as text in an INI-format file through the Win32 private-profile
 * functions, using one section per instance and an optional per-mandant file next to the main one.
 * A read goes from GetValue to a typed getter and then to GetCoreString, which checks a static
 * cache shared by all instances; on a miss it reads the file, applies the optional static read
 * hook and caches the result. A write goes from SetValue to a typed setter and then to
 * SetCoreString, which applies the write hook, updates the cache and then writes the file. An
 * optional file watcher empties the whole cache when the main file changes or is created.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using PrilaVia.Utils;

namespace PrilaVia.Utils.Registry
{
    public class RegistryBase : IRegistry
    {
        /// <summary>
        /// The explicit W entry points with CharSet.Unicode bind the wide-character functions, and
        /// SetLastError lets SetCoreString read the error code after a failed write.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

        /// <summary>
        /// Static and keyed by settings file, category, key and tenant, so every instance shares it and ClearCache
        /// on any instance empties it for all.
        /// </summary>
        private static Cache registryCache = new Cache(typeof(RegistryBase));

        public string AppDataPath { get; }

        /// <summary>
        /// Example: folder ApplicationData with file "Vendor\\app.ini" gives SettingFile "app",
        /// FileExtension "ini", AppDataPath "&lt;AppData&gt;\\Vendor\\app.ini" and, in the end,
        /// Folder "&lt;AppData&gt;\\Vendor"; the directory is created up front so that writes and
        /// the watcher have somewhere to point.
        /// </summary>
        public RegistryBase(Environment.SpecialFolder folder, string file, string pValueKey, bool trackExternalChanges)
        {
            this.Folder = Environment.GetFolderPath(folder);
            this.SettingFile = Path.GetFileNameWithoutExtension(file);
            this.FileExtension = Path.GetExtension(file).TrimStart('.');
            this.AppDataPath = Path.Combine(Folder, file);

            var fileDirectory = Path.GetDirectoryName(AppDataPath);

            if (fileDirectory != null && Directory.Exists(fileDirectory) == false)
            {
                Directory.CreateDirectory(fileDirectory);
            }

            // pValueKey becomes the INI section name for every read and write of this instance,
            // and it is part of each cache key.
            category = pValueKey;

            // Folder is reassigned to the file's own directory so that per-mandant files sit
            // beside AppDataPath, even when the file argument contains subfolders.
            this.Folder = fileDirectory;

            if (trackExternalChanges)
            {
                this.RegisterRegistryWatcher(this.AppDataPath);
            }
        }

        public string FileExtension { get; }

        public string SettingFile { get; }
        public string Folder { get; }


        private readonly string category;

        private FileSystemWatcher registryWatcher;

        /// <summary>
        /// The filter matches only the main file's name, so changes to per-mandant files never
        /// clear the cache. A change to the main file clears the static cache for every instance,
        /// not just this one.
        /// </summary>
        private void RegisterRegistryWatcher(string file)
        {
            registryWatcher = new FileSystemWatcher(Path.GetDirectoryName(file), Path.GetFileName(file));

            registryWatcher.Changed += (sender, args) =>
            {
                ClearCache();
            };

            registryWatcher.Created += (sender, args) =>
            {
                ClearCache();
            };

            registryWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Both hooks are static and apply to all instances. The read hook runs only on a cache
        /// miss, and its result is what gets cached.
        /// </summary>
        public static GetInjectRegistryValue  GetRegistryValueInjection { get; set; }

        public static SetInjectRegistryValue SetRegistryValueInjection { get; set; }

        public void ClearCache()
        {
            registryCache.RemoveAll();
        }

        protected string GetCoreString(string key, string mandant)
        {
            // Example key: "<AppData>\\Vendor\\app.ini|General|Timeout|A"; without a mandant, the
            // last part is omitted.
            var cacheKey = AppDataPath + "|" + category + "|" + key + (mandant != null ? "|" + mandant : "");

            // One lookup only: a file change clears the cache on the watcher's thread, also
            // between a check and a read.
            if (registryCache.Get(cacheKey) is string cachedValue)
            {
                return cachedValue;
            }

            var file = AppDataPath;

            if (mandant != null)
            {
                // Example: mandant "A\\B" with SettingFile "app" leads to the file "app.A_B.ini"
                // in Folder.
                mandant = mandant.Replace('\\', '_');

                file = StringHelper.RemoveInvalidFileNameChars(SettingFile + "." + mandant + "." + FileExtension);
                file = Path.Combine(Folder, file);

                // When no per-mandant file exists, the read falls back to the main file, so the
                // mandant inherits its values, though they are cached under the mandant's key.
                if (File.Exists(file) == false)
                {
                    file = AppDataPath;
                }
            }

            // The string serves as the output buffer. The function writes the text and a
            // terminating null into it, and the truncation below drops everything from the first
            // null onward. A missing key yields "" through the empty default.
            var returnString = new string(' ', 1000);
            GetPrivateProfileString(category, key, "", returnString, 999, file);

            if (returnString.IndexOf('\0') >= 0)
            {
                returnString = returnString.Substring(0, returnString.IndexOf('\0'));
            }

            // Example: a stored value of "  42 " becomes "42".
            var valueString = returnString.Trim();

            if (GetRegistryValueInjection != null)
            {
                valueString = GetRegistryValueInjection(category, key, valueString);
            }

            // Empty results are cached too, so a missing key is not looked up in the file again
            // until the cache is cleared or the entry lapses.
            registryCache.Insert(cacheKey, valueString, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(1));

            return valueString;
        }

        protected void SetCoreString(string key, string keyValue, string mandant)
        {
            // The hook may replace keyValue by reference before the value is cached and written.
            SetRegistryValueInjection?.Invoke(category, key, ref keyValue);

            var cacheKey = AppDataPath + "|" + category + "|" + key + (mandant != null ? "|" + mandant : "");

            // The cache is updated before the file write, so if the write throws, the cache still
            // holds the new value.
            registryCache.Insert(cacheKey, keyValue, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(1));

            var file = AppDataPath;

            if (mandant != null)
            {
                mandant = mandant.Replace('\\', '_');
                // Unlike the read path, this skips RemoveInvalidFileNameChars and the existence
                // check, so the value always goes to the per-mandant file, which the write
                // function creates when it is absent.
                file = Path.Combine(this.Folder, SettingFile + "." + mandant + "." + FileExtension);
            }

            var r = WritePrivateProfileString(category, key, keyValue, file);

            // A zero return signals failure; the Win32 error is traced and then thrown as a
            // Win32Exception.
            if (r == 0)
            {
                var lastError = Marshal.GetLastWin32Error();
                Win32Exception cause = new Win32Exception(lastError);
                Trace.TraceError($"SetString (Win32 Error Code: {lastError}, Message: {cause.Message})");
                throw cause;
            }
        }

        /// <summary>
        /// Both a null and an empty stored value return defaultValue.
        /// </summary>
        protected string GetString(string key, string defaultValue, string mandant = null)
        {
            var retString = GetCoreString(key, mandant);

            if (string.IsNullOrEmpty(retString) == false)
            {
                return retString;
            }

            return defaultValue;
        }

        /// <summary>
        /// Any exception, whether from the read or from parsing, returns defaultValue; for example,
        /// "12a" gives the default. Parsing uses the current culture.
        /// </summary>
        protected long GetLong(string key, long defaultValue, string mandant = null)
        {
            try
            {
                var retString = GetCoreString(key, mandant);

                if (retString == string.Empty)
                {
                    return defaultValue;
                }

                return long.Parse(retString);
            }
            catch(Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Example: "3000000000" overflows int, so the OverflowException is caught and defaultValue
        /// is returned.
        /// </summary>
        protected int GetInteger(string key, int defaultValue, string mandant = null)
        {
            try
            {
                var retString = GetCoreString(key, mandant);

                if (retString == string.Empty)
                {
                    return defaultValue;
                }

                return int.Parse(retString);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any case, with surrounding whitespace; values
        /// such as "1" or "yes" throw and return defaultValue.
        /// </summary>
        protected bool GetBoolean(string key, bool defaultValue, string mandant = null)
        {
            try
            {
                var retString = GetCoreString(key, mandant);

                if (retString == string.Empty)
                {
                    return defaultValue;
                }

                return bool.Parse(retString);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Empty text returns defaultValue, so a null stored by the nullable SetBoolean reads back
        /// as defaultValue, which is null only if the caller passes null.
        /// </summary>
        protected bool? GetBoolean(string key, bool? defaultValue, string mandant = null)
        {
            try
            {
                var retString = GetCoreString(key, mandant);

                if (retString == string.Empty)
                {
                    return defaultValue;
                }

                return  bool.Parse(retString);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        protected void SetInteger(string key, int value, string mandant = null)
        {
            SetCoreString(key, value.ToString(), mandant);
        }

        protected void SetLong(string key, long value, string mandant = null)
        {
            SetCoreString(key, value.ToString(), mandant);
        }

        /// <summary>
        /// Writes "True" or "False", which GetBoolean parses back unchanged.
        /// </summary>
        protected void SetBoolean(string key, bool value, string mandant = null)
        {
            SetCoreString(key, value.ToString(), mandant);
        }

        protected void SetBoolean(string key, bool? value, string mandant = null)
        {
            // A null is written as an empty string, so the key remains in the file with an empty
            // value.
            SetCoreString(key, value.HasValue ? value.ToString() : string.Empty, mandant);
        }

        protected void SetString(string key, string value, string mandant = null)
        {
            SetCoreString(key, value, mandant);
        }

        /// <summary>
        /// Dispatches on the exact type of T. Casting through object converts between T and the
        /// concrete type. Any other type, such as double, throws ArgumentException naming
        /// defaultValue.
        /// </summary>
        public T GetValue<T>(string key, T defaultValue, string mandant = null)
        {
            if (typeof(T) == typeof(string))
            {
                return (T)(object)GetString(key, defaultValue as string, mandant);
            }

            if (typeof(T) == typeof(int))
            {
                return (T)(object)GetInteger(key, (int)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(long))
            {
                return (T)(object)GetLong(key, (long)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(bool))
            {
                return (T)(object)GetBoolean(key, (bool)(object)defaultValue, mandant);
            }

            if (typeof(T) == typeof(bool?))
            {
                return (T) (object) GetBoolean(key, (bool?)(object)defaultValue, mandant);
            }

            throw new ArgumentException("Not supported value type", "defaultValue");
        }

        /// <summary>
        /// Uses the same exact-type dispatch as GetValue; unsupported types throw ArgumentException
        /// naming value.
        /// </summary>
        public void SetValue<T>(string key, T value, string mandant = null)
        {
            if (typeof(T) == typeof(string))
            {
                SetString(key, value as string, mandant);
                return;
            }

            if (typeof(T) == typeof(int))
            {
                SetInteger(key, (int)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(long))
            {
                SetLong(key, (long)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(bool))
            {
                SetBoolean(key, (bool)(object)value, mandant);
                return;
            }

            if (typeof(T) == typeof(bool?))
            {
                SetBoolean(key, (bool?)(object)value, mandant);
                return;
            }

            throw new ArgumentException("Not supported value type", "value");
        }
    }
}
