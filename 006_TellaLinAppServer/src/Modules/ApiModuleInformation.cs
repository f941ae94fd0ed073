/*
 * Describes two MEF-exported modules, an API module and a Database module, to a host that reads
 * configuration state, version, page URLs and menu entries through IModuleInformation. Both decide
 * whether configuration is required by looking up the tenant settings for the URL of the current
 * HTTP request. The API module checks for an application base URL, and the Database module checks
 * for a connection string. Any failure is logged and reported as "configuration required" rather
 * than thrown. Both modules point their ConfigurationUri at the same "~/Database/Config" page.
 */
using TellaLin.AppServer.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Web;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Enums.Modules;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Modules
{
    /// <summary>
    /// MEF exports this class under IModuleInformation, so it is discovered together with the other
    /// module descriptors.
    /// </summary>
    [Export(typeof(IModuleInformation))]
    public class ApiModuleInformation : IModuleInformation
    {
        /// <summary>
        /// Caches the version on the first read of ModuleVersion and reuses it afterwards.
        /// </summary>
        private VersionInfo moduleVersion;

        public bool IsConfigurationRequired
        {
            get
            {
                try
                {
                    var settingsHandler = IoC.Kernel.Get<IMandantenConfigHandler>();

                    // Without a current HTTP request there is no URL to resolve a tenant from, so
                    // the module counts as unconfigured.
                    if (HttpContext.Current == null) return true;

                    var config = settingsHandler.GetMandantenConfigByUrl(HttpContext.Current.Request.Url);

                    // A missing config and a config with a null or empty ApplicationBaseUrl both
                    // count as requiring configuration.
                    return string.IsNullOrEmpty(config?.ApplicationBaseUrl);
                }
                catch (MandantNotFoundException)
                {
                    // An unknown tenant for this URL is treated as unconfigured and, unlike other
                    // errors, is not logged.
                    return true;
                }
                catch (Exception e)
                {
                    // Any other error is logged and still reported as "configuration required", so
                    // this getter never throws.
                    IoC.TechLogService.LogException(GetType(), e);

                    return true;
                }
            }
        }

        public bool IsFaulty(out string errorMessage)
        {
            // Never reports a fault, and the message is an empty string rather than null.
            errorMessage = string.Empty;

            return false;
        }

        public bool IsDeactivated => false;

        public Uri ConfigurationUri
        {
            // Uses the database configuration page, the same target as
            // DbModuleInformation.ConfigurationUri.
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Database/Config")); }
        }

        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/ApiSetup")); }
        }

        public Uri AlternativeInstaller => null;
        
        public Uri LicensingUri { get; }

        public Uri DirectLoginUri => null;

        public Uri ModuleIcon32X32 => null;

        public Uri ModuleIcon64X64 => null;

        public VersionInfo ModuleVersion
        {
            get
            {
                // The version comes from the assembly containing BusinessServiceBase, not from
                // this module's own assembly.
                return this.moduleVersion ?? (this.moduleVersion = new VersionInfo(typeof(BusinessServiceBase).Assembly.GetName().Version.ToString()));
            }
        } 

        public string GetModuleName(CultureInfo culture)
        {
            return "TellaLin API";
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {

            // Authenticated users get the API start page and the sanity check. Anonymous users get
            // an empty list, never null.
            if (isAuthenticated)
            {
                return new List<Tuple<string, Uri>>
                {
                    new Tuple<string, Uri>("API", this.StartupUri), 
                    new Tuple<string, Uri>(Api.Menu_SanityCheck, this.ModuleSanityUri), 
                };
            }

            return new List<Tuple<string, Uri>>();
        }

        public Uri ModuleSanityUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/ApiSetup/Sanity")); }
        }

        /// <summary>
        /// Key that identifies this module.
        /// </summary>
        public string ModuleKey => "TpCoreApi";

        public IModuleSetup ModuleSetup => null;
        
        public ModuleType ModuleType => ModuleType.Main;
    }

    [Export(typeof(IModuleInformation))]
    public class DbModuleInformation : IModuleInformation
    {
        public bool IsConfigurationRequired
        {
            get
            {
                try
                {
                    // Checks for a current request before resolving the config handler, unlike the
                    // API module, which resolves the handler first.
                    if (HttpContext.Current == null) return true;

                    // The customer token output is not used here.
                    var connectionString = IoC.Kernel.Get<IMandantenConfigHandler>()
                                    .GetDbConnectionStringByUrl(HttpContext.Current.Request.Url, out var customerToken);

                    return string.IsNullOrEmpty(connectionString);
                }
                catch (Exception e)
                {
                    // Every exception, including a missing tenant, is logged and treated as
                    // "configuration required".
                    IoC.TechLogService.LogException(GetType(), e);

                    return true;
                }
            }
        }

        public bool IsFaulty(out string errorMessage)
        {
            errorMessage = string.Empty;

            return false;
        }

        public bool IsDeactivated => false;

        public Uri ConfigurationUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Database/Config")); }
        }

        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Database")); }
        }

        public Uri AlternativeInstaller => null;

        public Uri DirectLoginUri => null;

        public Uri LicensingUri => null;

        public Uri ModuleIcon32X32 => null;

        public Uri ModuleIcon64X64 => null;

        public VersionInfo ModuleVersion
        {
            get
            {
                try
                {
                    // There is no request check here. Without a current request the dereference
                    // throws, and the catch returns version 0.0.0.0.
                    var connectionString = IoC.Kernel.Get<IMandantenConfigHandler>()
                                    .GetDbConnectionStringByUrl(HttpContext.Current.Request.Url, out var customerToken);
                    
                    // Reads the schema version from the database on every access, because nothing
                    // is cached.
                    var version = Factory.DatabaseProvider.CurrentDatabaseVersion(connectionString);

                    return version != null ? new VersionInfo(version.Version) : new VersionInfo("0.0.0.0");
                }
                catch (Exception e)
                {
                    IoC.TechLogService.LogException(GetType(), e);

                    return new VersionInfo("0.0.0.0");
                }
            }
        }

        public string GetModuleName(CultureInfo culture)
        {
            return "TellaLin Database";
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {

            if (isAuthenticated)
            {
                // Authenticated users get three entries: the database start page, configuration
                // and sanity check.
                return new List<Tuple<string, Uri>>
                           {
                               new Tuple<string, Uri>(Database.Menu, this.StartupUri), 
                               new Tuple<string, Uri>(Database.Config, this.ConfigurationUri),
                               new Tuple<string, Uri>(Database.SanityCheck, this.ModuleSanityUri),
                           };
            }

            return new List<Tuple<string, Uri>>();
        }

        public Uri ModuleSanityUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Database/Sanity")); }
        }

        /// <summary>
        /// Key that identifies this module.
        /// </summary>
        public string ModuleKey => "TpCoreDb";

        public IModuleSetup ModuleSetup => null;

        public ModuleType ModuleType => ModuleType.Main;
    }
}
