/*
 * Reports whether the product is licensed by asking the licensing service for the TellaLin Pro
 * application licenses as a technical user. Configuration counts as required when no technical
 * user can be created, when the result is missing or empty, when any license is invalid, or when
 * no entry has the "Tp" key. Every failure path also returns true. The version and the application
 * settings are built once in the constructor. The module adds no menu entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Resources;
using TellaLin.Business;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Core.Services.LicensingService;
using TellaLin.Core.Services.LicensingService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.Modules;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Modules
{
    [Export(typeof(IModuleInformation))]
    public class LicenseModuleInformation : IModuleInformation
    {
        public LicenseModuleInformation()
        {
            // The version is fixed at construction from the BusinessServiceBase assembly, the same
            // source ApiModuleInformation uses.
            ModuleVersion = new VersionInfo(typeof(BusinessServiceBase).Assembly.GetName().Version.ToString());
            AppSettings   = new AppSettings(new Module.Infrastructure.Configuration.ServerSettings.AppServerSection());
        }

        public string ModuleKey => "TellaLin Licenses";

        AppSettings AppSettings { get; }

        public bool IsConfigurationRequired
        {
            get
            {
                try
                {
                    // Without a technical user the licensing service cannot be queried, so the
                    // module is treated as unconfigured.
                    var user = AppSettings.CreateTechnicalUser();

                    if (user == null) return true;

                    var service = IoC.Kernel.Get<ILicensingService>();
                    var values  = service.GetApplicationLicenses(out var fault, user, ProductLine.TellaLinPro.ToApplicationKeys().ToArray());

                    // Turns a service fault into an exception so that it goes through the generic
                    // catch below, which logs it and returns true.
                    if (fault != null)
                        throw new FaultException(fault.Message);

                    if (values == null)
                        return true;

                    // Every returned license must be valid. For example, [Tp valid, X invalid]
                    // still returns true.
                    if (values.Length == 0 || values.Any(key => !key.IsLicenseValid)) return true;

                    // A license with the "Tp" key is also required. For example, [X valid, Y
                    // valid] returns true.
                    if (values.All(key => key.ApplicationKey != "Tp")) return true;

                    return false;
                }
                catch (MandantNotFoundException)
                {
                    return true;
                }
                catch (Exception e)
                {
                    IoC.TechLogService.LogException(GetType(), e);

                    return true;
                }
            }
        }

        public bool IsFaulty(out string errorMessage)
        {
            // Sets errorMessage to null, whereas the API, Database and Document modules set it to
            // an empty string.
            errorMessage = null;

            return false;
        }

        public bool IsDeactivated => false;

        public Uri ConfigurationUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/License")); }
        }

        /// <summary>
        /// Start and configuration both open the same license page.
        /// </summary>
        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/License")); }
        }

        public Uri AlternativeInstaller => null;

        public Uri DirectLoginUri => null;

        public Uri LicensingUri => null;

        public Uri ModuleIcon32X32 => null;

        public Uri ModuleIcon64X64 => null;

        public VersionInfo ModuleVersion { get; }

        public string GetModuleName(CultureInfo culture)
        {
            return Licenses.LicenseModule;
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {
            // Returns no menu entries, whether or not the user is authenticated. The Support
            // module links to the license page instead.
            return new List<Tuple<string, Uri>>();
        }

        public IModuleSetup ModuleSetup => null;

        public ModuleType ModuleType => ModuleType.Main;
    }
}
