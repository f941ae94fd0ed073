/*
 * Describes the document module to the host as a fixed descriptor. It never requires configuration
 * and never reports a fault. Its version is read from its own assembly each time the property is
 * accessed. Its two menu entries, the document start page and configuration, appear only for
 * authenticated users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using TellaLin.AppServer.Resources;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Enums.Modules;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Modules
{
    [Export(typeof(IModuleInformation))]
    public class DocumentModuleInformation : IModuleInformation
    {
        /// <summary>
        /// Constant false, so the host never routes this module to its configuration page on its
        /// own.
        /// </summary>
        public bool IsConfigurationRequired => false;

        public bool IsFaulty(out string errorMessage)
        {
            errorMessage = string.Empty;

            return false;
        }

        public bool IsDeactivated => false;

        public Uri ConfigurationUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Document/Config")); }
        }

        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Document")); }
        }
        
        public Uri AlternativeInstaller => null;
        
        public Uri DirectLoginUri => null;
        
        public Uri LicensingUri => null;
        
        public Uri ModuleIcon32X32 => null;

        public Uri ModuleIcon64X64 => null;

        /// <summary>
        /// Not cached, so every read creates a new VersionInfo from this class's assembly version.
        /// </summary>
        public VersionInfo ModuleVersion => new VersionInfo(typeof(DocumentModuleInformation).Assembly.GetName().Version.ToString());

        public string GetModuleName(CultureInfo culture)
        {            
            // Display name comes from localized resources, but the culture argument is not passed
            // on.
            return Documents.ModuleName;
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {
            if (isAuthenticated)
            {
                return new List<Tuple<string, Uri>>
                           {
                               new Tuple<string, Uri>(Documents.DocumentsTitle, StartupUri),
                               new Tuple<string, Uri>(Documents.Configuration, ConfigurationUri),
                           };
            }

            // Anonymous callers get an empty list, not null.
            return new List<Tuple<string, Uri>>();
        }

        public string ModuleKey => "TpCoreDoc";

        public IModuleSetup ModuleSetup => null;

        public ModuleType ModuleType => ModuleType.Main;
    }
}
