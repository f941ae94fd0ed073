/*
 * Reads and writes the application server's settings in the "ApplicationServer" section of
 * TellaLin\TellaLin.ini under common application data, through an IRegistry that Register binds.
 * Every registry read supplies a default, so a missing key falls back to a built-in folder, port,
 * flag or culture. Values read or written with a customerToken are kept per customer, and a
 * customer's culture falls back to the global one. Init creates the configured working folders on
 * disk.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public class ServerSettings : IApplicationServerSettings
    {
        /// <summary>
        /// Does nothing unless Mapper.TryRegister succeeds for this type name. The IRegistry
        /// binding must come first, because resolving ServerSettings on the last line needs it, and
        /// it applies only when injecting into ServerSettings. Rebinding the interface to that
        /// resolved constant makes IApplicationServerSettings and ServerSettings return the same
        /// singleton.
        /// </summary>
        public static void Register()
        {
            if (!Mapper.TryRegister(typeof(ServerSettings).FullName))
            {
                return;
            }
            IoC.Kernel.Bind<IRegistry>().To<AppServerSection>().WhenInjectedInto<ServerSettings>().InSingletonScope();
            IoC.Kernel.Bind<ServerSettings>().ToSelf().InSingletonScope();
            IoC.Kernel.Rebind<IApplicationServerSettings>().ToConstant(IoC.Kernel.Get<ServerSettings>());
        }

        public class AppServerSection : RegistryBase
        {
            #region Constructor
            public AppServerSection()
                : base(Environment.SpecialFolder.CommonApplicationData,
                    @"TellaLin\TellaLin.ini", "ApplicationServer", true)
            {
            }
            #endregion
        }

        public IRegistry Registry { get; }

        public ServerSettings(IRegistry registry)
        {
            Registry = registry;
        }

        /// <summary>
        /// Creates each missing folder in the order download, cache, logs, backup. The first
        /// failure is logged and skips the folders after it, and nothing is rethrown.
        /// </summary>
        public virtual void Init()
        {
            try
            {
                if (!Directory.Exists(DownloadFolder))
                {
                    Directory.CreateDirectory(DownloadFolder);
                }
                if (!Directory.Exists(CacheFolder))
                {
                    Directory.CreateDirectory(CacheFolder);
                }
                if (!Directory.Exists(LogsFolder))
                {
                    Directory.CreateDirectory(LogsFolder);
                }
                if (!Directory.Exists(BackupFolder))
                {
                    Directory.CreateDirectory(BackupFolder);
                }
            }
            catch (Exception exception)
            {
                IoC.TechLogService.LogException(typeof(ServerSettings), exception);
            }
        }
        /// <summary>
        /// Unlike the other paths, this comes from the appSettings of the application configuration
        /// file, not from the ini section. Its default is a "TellaLin" folder under common
        /// application data.
        /// </summary>
        public static string DataDirectory => GetAppSettingsValue("DataDirectory",
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin"));
        public virtual string ClientDownloadUrl {
            get { return Registry.GetValue("ClientDownloadUrl", string.Empty); }
        }

        public virtual string ModuleFolder {
            get { return Registry.GetValue("ModuleFolder", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"TellaLin\TellaLin AppServer\Web\bin")); }
        }
        public virtual string DownloadFolder
        {
            get { return Registry.GetValue("DownloadFolder", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TellaLin\Downloads")); }
        }

        public virtual string BackupFolder
        {
            get
            {
                var backupFolder = Registry.GetValue("BackupFolder", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TellaLin\Backups"));
                // A configured "!" yields an empty path, while a missing key still yields the
                // default Backups folder.
                if (backupFolder == "!")
                {
                    return string.Empty;
                }
                return backupFolder;
            }
        }
        public virtual string CacheFolder
        {
            get { return Registry.GetValue("CacheFolder", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TellaLin\Caches")); }
        }
        public virtual int ModuleCacheTime { // default value is 12 h
            get { return Registry.GetValue("ModuleCacheInMinutes", 12 * 60); }
        }

        public virtual string LogsFolder
        {
            get { return Registry.GetValue("LogsFolder", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TellaLin\Logs")); }
        }

        /// <summary>
        /// Each of the seven values is read with the given customerToken. The defaults are no
        /// proxy, no authentication, bypass for local addresses, an empty user, password and
        /// server, and port 8080.
        /// </summary>
        public ProxySettings GetProxySettings(string customerToken = null)
        {
            return new ProxySettings(
                Registry.GetValue("UseProxy", false, customerToken),
                Registry.GetValue("UseProxyAuthentication", false, customerToken),
                Registry.GetValue("BypassProxyOnLocal", true, customerToken),
                Registry.GetValue("ProxyUser", string.Empty, customerToken),
                Registry.GetValue("ProxyPassword", string.Empty, customerToken),
                Registry.GetValue("ProxyServer", string.Empty, customerToken),
                Registry.GetValue("ProxyPort", 8080, customerToken));
        }

        public virtual bool SetProxySettings(string customerToken, ProxySettings proxySettings)
        {
            // The comparison runs before the writes, so the result reports whether anything
            // differed; all seven values are written either way.
            var changed = GetProxySettings(customerToken) != proxySettings;
            Registry.SetValue("UseProxy", proxySettings.UseProxy, customerToken);
            Registry.SetValue("UseProxyAuthentication", proxySettings.UseProxyAuthentication, customerToken);
            Registry.SetValue("BypassProxyOnLocal", proxySettings.BypassProxyOnLocal, customerToken);
            Registry.SetValue("ProxyUser", proxySettings.ProxyUser, customerToken);
            Registry.SetValue("ProxyPassword", proxySettings.ProxyPassword, customerToken);
            Registry.SetValue("ProxyServer", proxySettings.ProxyServer, customerToken);
            Registry.SetValue("ProxyPort", proxySettings.ProxyPort, customerToken);
            return changed;
        }

        public System.Globalization.CultureInfo GetCultureInfo(string customerToken = null)
        {
            // Without a token, the global value is read, with "de" as its default. With a token,
            // the customer's value is read, and its default is the global culture's two-letter
            // name from the recursive call, so a global "fr" with no customer value gives "fr". An
            // unknown culture name makes the constructor throw.
            return new System.Globalization.CultureInfo(
                string.IsNullOrEmpty(customerToken) ? 
                    Registry.GetValue("SystemCulture", "de", null) :
                    Registry.GetValue("SystemCulture", GetCultureInfo(null).TwoLetterISOLanguageName, customerToken));
        }

        /// <summary>
        /// Only the two-letter language name is stored, so "de-CH" is saved as "de". An empty token
        /// is passed on as null, which writes the global value.
        /// </summary>
        public void SetCultureInfo(string customerToken, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrEmpty(customerToken))
                Registry.SetValue("SystemCulture", culture.TwoLetterISOLanguageName, null);
            else
            Registry.SetValue("SystemCulture", culture.TwoLetterISOLanguageName, customerToken);
        }

        public string UpdateEmailAddress => Registry.GetValue("UpdateEmail", "");

        public string EmailOfApplicationServerAdmin => Registry.GetValue("EmailOfApplicationServerAdmin", "");

        public bool AllowLogonOnlyInLocalNetwork => Registry.GetValue("LogonOnlyInLocalNetwork", true);
        public bool SendEmailOnLogon => Registry.GetValue("SendEmailOnLogon", true);

        public string CryptKey => Registry.GetValue("CryptKey", string.Empty);

        /// <summary>
        /// The computed list is only the default used when no "LocalIpV6" value is set. It is still
        /// computed on each read, though it is cached after the first.
        /// </summary>
        public string LocalIps => Registry.GetValue("LocalIpV6", GetLocalIpAddresses());

        private static string localIpAddresses;
        protected static string GetLocalIpAddresses()
        {
            if (string.IsNullOrEmpty(localIpAddresses))
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());
                localIpAddresses = string.Join(",", host.AddressList.Select(ip => ip.ToString()));
                if (!localIpAddresses.Contains("::1"))
                {
                    localIpAddresses += ",::1";
                }
                if (!localIpAddresses.Contains("127.0.0.1"))
                {
                    localIpAddresses += ",127.0.0.1";
                }
            }
            return localIpAddresses;
        }

        /// <summary>
        /// Uses the global proxy settings, because no customer token is passed, and returns null
        /// when no proxy is configured. With proxy authentication, the stored user and password are
        /// sent; otherwise, the running account's default credentials are used.
        /// </summary>
        public virtual WebProxy GetWebProxy()
        {
            var proxySettings = GetProxySettings();
            if (!proxySettings.UseProxy)
            {
                return null;
            }
            return new WebProxy(proxySettings.ProxyServer, proxySettings.ProxyPort)
            {
                UseDefaultCredentials = !proxySettings.UseProxyAuthentication,
                Credentials = proxySettings.UseProxyAuthentication ? new NetworkCredential(proxySettings.ProxyUser, proxySettings.ProxyPassword) : null,
                BypassProxyOnLocal = proxySettings.BypassProxyOnLocal
            };
        }

        private static string GetAppSettingsValue(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings.Get(key) ?? defaultValue;
        }

        public LogonMethod GetEmployeeLogonMethod(string customerToken)
        {
            return (LogonMethod) Registry.GetValue("LogonMethod", (int)LogonMethod.EmployeeProposal, customerToken);
        }

        public void SetEmployeeLogonMethod(string customerToken, LogonMethod logonMethod)
        {
            Registry.SetValue("LogonMethod", (int) logonMethod, customerToken);
        }
        public bool GetExperimentalFeatures(string customerFeatureName, string customerToken)
        {
            // The key is "Feature_" followed by the name, so "Export" reads "Feature_Export", and
            // a feature is off unless it is set for that token.
            return Registry.GetValue($"Feature_{customerFeatureName}", false, customerToken);
        }
    }
}
