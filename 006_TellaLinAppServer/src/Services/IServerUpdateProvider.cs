using System.Collections.Generic;
using TellaLin.AppServer.Entities;

namespace TellaLin.AppServer.Services
{
    using Module.Infrastructure.Configuration;

    /// <summary>
    /// Represents a server update provider.
    /// </summary>
    public interface IServerUpdateProvider
    {
        /// <summary>
        /// Determines whether [is update available].
        /// </summary>
        /// <param name="updateInfo">The update information.</param>
        /// <returns></returns>
        bool IsUpdateAvailable(out ServerUpdateInfo updateInfo);

        /// <summary>
        /// Method to check whether an update of the server is available
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <returns></returns>
        UpgradeInfo IsUpgradeAvailable(out ServerUpdateInfo updateInfo);

        /// <summary>
        /// Gets the updateable mandanten.
        /// </summary>
        /// <returns></returns>
        List<IMandantenConfiguration> GetUpgradeableMandanten();
    }

    /// <summary>
    /// Enumeration of the upgrade information.
    /// </summary>
    public enum UpgradeInfo
    {
        /// <summary>
        /// Values are ordered from no upgrade to a required one. The set is returned by
        /// IsUpgradeAvailable alongside the ServerUpdateInfo out value, so a caller can tell
        /// "nothing new" from "coming soon" and "needed".
        /// </summary>
        NotAvailable,
        /// <summary>
        /// Adding or reordering members changes the underlying integer values, which matters
        /// wherever these values are stored or compared numerically.
        /// </summary>
        SoonAvailable,
        UpgradeIsNeeded
    }

    /// <summary>
    /// Used by the <see cref="IServerUpdateProvider" />.
    /// </summary>
    internal interface IServerUpdateProviderCache
    {
        /// <summary>
        /// Gets the server update information.
        /// </summary>
        /// <param name="padUrl">The pad URL.</param>
        /// <returns></returns>
        ServerUpdateInfo GetServerUpdateInfo(string padUrl);
    }
}
