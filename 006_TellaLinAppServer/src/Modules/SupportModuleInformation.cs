/*
 * Describes the IT support module as a fixed descriptor. It never requires configuration and has
 * no configuration page. Its version is captured once in the constructor from its own assembly.
 * Authenticated users get four menu entries: two that open the support start page, one for the
 * protocol page and one for the license page.
 */
using TellaLin.AppServer.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using TellaLin.Enums.Modules;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Modules
{
    [Export(typeof(IModuleInformation))]
    public class SupportModuleInformation : IModuleInformation
    {
        public SupportModuleInformation()
        {
            // The version is computed once here, so ModuleVersion returns the same instance on
            // every read.
            ModuleVersion = new VersionInfo(typeof(SupportModuleInformation).Assembly.GetName().Version.ToString());
        }

        public string ModuleKey => "ItSupport";

        public bool IsConfigurationRequired => false;

        public bool IsFaulty(out string errorMessage)
        {
            // Sets errorMessage to null rather than an empty string.
            errorMessage = null;

            return false;
        }

        public bool IsDeactivated => false;

        /// <summary>
        /// Null because there is nothing to configure, which matches IsConfigurationRequired always
        /// being false.
        /// </summary>
        public Uri ConfigurationUri => null;

        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Support")); }
        }

        public Uri AlternativeInstaller => null;

        public Uri DirectLoginUri => null;

        public Uri LicensingUri => null;

        public Uri ModuleIcon32X32 => null;

        public Uri ModuleIcon64X64 => null;

        public VersionInfo ModuleVersion { get; }

        /// <summary>
        /// Extra page used only by the menu below; it is not part of the values used by the other
        /// modules.
        /// </summary>
        public Uri ProtocolUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Support/Protocol")); }
        }

        public string GetModuleName(CultureInfo culture)
        {
            return "IT-Support";
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {
            if (isAuthenticated)
            {
                // "SupportTitle" and "RequestSupport" both lead to StartupUri. The last entry
                // links to the license page, which the License module itself does not put in any
                // menu.
                return new List<Tuple<string, Uri>>
                           {
                               new Tuple<string, Uri>(Support.SupportTitle, StartupUri),
                               new Tuple<string, Uri>(Support.RequestSupport,  StartupUri),
                               new Tuple<string, Uri>(Support.Protocol, ProtocolUri),
                               new Tuple<string, Uri>(Licenses.LicenseTitle, new Uri(PathHelper.ToAbsoluteUrl("~/License")))
                           };
            }

            return new List<Tuple<string, Uri>>();
        }

        public IModuleSetup ModuleSetup => null; 

        public ModuleType ModuleType => ModuleType.Main;
    }
}
