using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace TellaLin.AppServer.WinApi.Configuration
{
    /// <summary>
    /// Zugriff auf die Konfigurationswerte der Anwendung
    /// </summary>
    public class AppSettings
    {
        private readonly IRegistry registry;

        public AppSettings(IRegistry registry)
        {
            this.registry = registry;
            // Runs on construction, so resolving the singleton creates the logs folder as a side
            // effect.
            Init();
        }

        public void Init()
        {
            // Applikation Ordner ggf. erstellen.
            try
            {
                if (!Directory.Exists(LogsFolder))
                {
                    Directory.CreateDirectory(LogsFolder);
                }
            }
            catch (Exception e)
            {
                // A folder that cannot be created is only logged; construction still succeeds.
                IoC.TechLogService.LogException(typeof(AppSettings), e);
            }
        }

        /// <summary>
        /// Bringt den Ordner an, in welchem die Anwendungsdaten unabhängig vom aktuellen Benutzerkonnto, unter dem Anwendungserver
        /// und der Client laufen abgelegt werden.
        /// </summary>
        public static string DataDirectory
        {
            get
            {
                // Read from the application's config file, not the INI file, because it is needed
                // before the IoC kernel exists.
                return GetAppSettingsValue("DataDirectory",
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin"));
            }
        }

        public class AppServerSection : RegistryBase
        {
            /// <summary>
            /// Reads the "ApplicationServer" section of TellaLin\TellaLin.ini under the common
            /// application data folder.
            /// </summary>
            public AppServerSection()
                : base(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "ApplicationServer", true)
            {
            }
        }

        public virtual int ModuleCacheTime
        {
            get
            {
                // Minutes; 60 when the key is absent.
                return Registry.GetValue<int>("ModuleCacheInMinutes", 60);
            }
        }

        public virtual string LogsFolder
        {
            get
            {
                return Registry.GetValue<string>("LogsFolder",
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TellaLin\Logs"));
            }
        }

        public virtual CultureInfo CultureInfo
        {
            get
            {
                // Builds a new CultureInfo on every read; an unknown culture name in the file
                // throws CultureNotFoundException.
                return new CultureInfo(Registry.GetValue<string>("SystemCulture", "de"));
            }
            set
            {
                // Only the two-letter language is stored, so setting "de-CH" reads back as "de".
                Registry.SetValue("SystemCulture", value.TwoLetterISOLanguageName);
            }
        }

        /// <summary>
        /// Liest einen Eintrag aus den AppSettings der Konfigurationsdatei.
        /// Wenn der Eintrag nicht vorhanden ist, wird der Default-Wert zurückgegeben.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private static string GetAppSettingsValue(string key, string defaultValue)
        {
            // An empty value in the file is returned as is; only a missing key yields the default.
            return ConfigurationManager.AppSettings.Get(key) ?? defaultValue;
        }

        public IRegistry Registry { get { return registry; } }
    }
}
