/*
 * Contract for reading and setting the default connection string, and for updating a database with
 * progress sent to a ModuleUpdateInformDelegate.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    public interface IConnectionProvider
    {
        string GetDefaultConnection();
        void SetDefaultConnection(string connectionString);
        /// <summary>
        /// Any failure reason comes back as the returned TpFault.
        /// </summary>
        TpFault UpdateDatabase(string connectionString, string logonName, string password, ModuleUpdateInformDelegate updateInfo);
    }
}
