using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Entities;

namespace TellaLin.AppServer.Services
{
    using Module.Infrastructure.Configuration;

    /// <summary>
    /// The server update provider the application uses: it passes the questions on to the real
    /// provider and keeps each read update description in the application cache for
    /// ModuleCacheTime minutes, so the PAD file is not fetched on every page.
    /// </summary>
    public class CachedServerUpdateInfo : IServerUpdateProvider, IServerUpdateProviderCache
    {
        private readonly IServerUpdateProvider serverUpdateProvider;

        public CachedServerUpdateInfo(IServerUpdateProvider serverUpdateProvider)
        {
            this.serverUpdateProvider = serverUpdateProvider;
        }

        public bool IsUpdateAvailable(out ServerUpdateInfo updateInfo) => serverUpdateProvider.IsUpdateAvailable(out updateInfo);

        public UpgradeInfo IsUpgradeAvailable(out ServerUpdateInfo updateInfo) => serverUpdateProvider.IsUpgradeAvailable(out updateInfo);

        public List<IMandantenConfiguration> GetUpgradeableMandanten() => serverUpdateProvider.GetUpgradeableMandanten();

        /// <summary>
        /// A failed read throws and is not cached, so the next call tries again.
        /// </summary>
        public ServerUpdateInfo GetServerUpdateInfo(string padUrl)
        {
            var key = "ServerUpdateInfo:" + padUrl;
            if (MvcApplication.Cache.Contains(key))
            {
                return (ServerUpdateInfo)MvcApplication.Cache.Get(key);
            }

            var updateInfo = ServerUpdateProvider.LoadServerUpdateInfo(padUrl);
            var cacheMinutes = IoC.Kernel.Get<AppSettings>().ModuleCacheTime;
            MvcApplication.Cache.Insert(key, updateInfo, TimeHelper.Now().AddMinutes(cacheMinutes), Cache.NoSlidingExpiration);
            return updateInfo;
        }
    }
}
