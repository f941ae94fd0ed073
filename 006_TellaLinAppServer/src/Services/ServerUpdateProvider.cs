using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Entities;
using TellaLin.AppServer.Infrastructure;

namespace TellaLin.AppServer.Services
{
    using Module.Infrastructure.Configuration;

    /// <summary>
    /// Compares the running server with the version that the server's update description (a PAD
    /// file at ServerConfigUrl) offers. A newer major version is an upgrade.
    /// </summary>
    public class ServerUpdateProvider : IServerUpdateProvider
    {
        private readonly IMandantenConfigHandler mandantenConfigHandler;

        public ServerUpdateProvider(IMandantenConfigHandler mandantenConfigHandler)
        {
            this.mandantenConfigHandler = mandantenConfigHandler;
        }

        private static Version CurrentVersion => typeof(ServerUpdateProvider).Assembly.GetName().Version;

        /// <summary>
        /// True, with the offer, when the offered version is newer than the running one.
        /// </summary>
        public bool IsUpdateAvailable(out ServerUpdateInfo updateInfo)
        {
            updateInfo = GetServerUpdateInfo();
            if (updateInfo == null || updateInfo.CompareTo(CurrentVersion) <= 0)
            {
                updateInfo = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// UpgradeIsNeeded when a newer major version is offered; SoonAvailable when none is offered
        /// yet but an installed module already belongs to a newer major version than the server.
        /// </summary>
        public UpgradeInfo IsUpgradeAvailable(out ServerUpdateInfo updateInfo)
        {
            if (IsUpdateAvailable(out updateInfo) && updateInfo.Major > CurrentVersion.Major)
            {
                return UpgradeInfo.UpgradeIsNeeded;
            }

            var moduleIsAhead = IoC.Kernel.Get<ModuleHelper>().GetModules()
                                   .Where(m => m.UiModuleInformation?.ModuleVersion != null)
                                   .Any(m => Version.TryParse(m.UiModuleInformation.ModuleVersion.Version, out var version) && version.Major > CurrentVersion.Major);

            return moduleIsAhead ? UpgradeInfo.SoonAvailable : UpgradeInfo.NotAvailable;
        }

        /// <summary>
        /// The tenants of this server an upgrade can be requested for: each tenant with an
        /// application address, once per customer token.
        /// </summary>
        public List<IMandantenConfiguration> GetUpgradeableMandanten()
        {
            return mandantenConfigHandler.GetAllMandantenConfigs()
                                         .Where(m => m != null && !string.IsNullOrEmpty(m.ApplicationBaseUrl))
                                         .GroupBy(m => m.CustomerToken)
                                         .Select(g => g.First())
                                         .ToList();
        }

        private static ServerUpdateInfo GetServerUpdateInfo()
        {
            var padUrl = AppSettings.ServerConfigUrl;
            return string.IsNullOrEmpty(padUrl) ? null : IoC.Kernel.Get<IServerUpdateProviderCache>().GetServerUpdateInfo(padUrl);
        }

        /// <summary>
        /// Reads a PAD file (Portable Application Description): program name and version, download
        /// and information address.
        /// </summary>
        internal static ServerUpdateInfo LoadServerUpdateInfo(string padUrl)
        {
            var pad = XDocument.Load(padUrl).Root;
            var programInfo = pad.Element("Program_Info");
            var webInfo = pad.Element("Web_Info");

            return new ServerUpdateInfo((string)programInfo?.Element("Program_Name"),
                                        (string)programInfo?.Element("Program_Version"),
                                        (string)webInfo?.Element("Download_URLs")?.Element("Primary_Download_URL"),
                                        (string)webInfo?.Element("Application_URLs")?.Element("Application_Info_URL"));
        }
    }
}
