/*
 * Declares an update service contract that combines the TellaLin service base with the
 * infrastructure IUpdateService of the same name. It adds a version check and an update step, both
 * over a connection.
 */
using System;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Interfaces.UpdateService
{
    public interface IUpdateService : ITellaLinService, TellaLin.Module.Infrastructure.UpdateService.IUpdateService
    {
        Boolean CheckUpdateVersion(ITellaLinConnection connection);

        void DoUpdate(ITellaLinConnection connection);
    }

    /// <summary>
    /// Receives a caller, a version string, an Enum resource and an Int32 step, plus any number of
    /// trailing string arguments through params.
    /// </summary>
    public delegate void UpdateInformDelegate(Object caller, String version, Enum resource, Int32 step, params String[] args);
}
