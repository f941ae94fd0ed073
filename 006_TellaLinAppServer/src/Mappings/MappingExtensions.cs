/*
 * Converts a tenant's stored configuration into the model shown for database settings. It splits
 * the connection string into server, database and credentials, then probes the database to set a
 * connection status. The probe asks the first discovered module's technical information for its
 * database provider and reads the current database version; a null version or a SqlException marks
 * the connection as failed.
 */
using System.Data.SqlClient;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Mandant;


namespace TellaLin.AppServer.Mappings
{
    public static class MappingExtensions
    {
        public static DatabaseConfigurationModel ToDatabaseConfigurationModel(this MandantenConfiguration config, ModuleHelper moduleHelper)
        {
            // A missing configuration yields an empty model, and no probe is attempted.
            if (config.IsNull())
            {
                return new DatabaseConfigurationModel();
            }

            var dbConnection = new TellaLinConnection(config.ConnectionString);


            // Status starts as OK and is only downgraded by the probe below.
            var dbStatus = Database.ConnectionStatusOk;

            try
            {
                // With no modules found, techModule is null and the null-conditional call leaves
                // the version null, so the status becomes failed.
                var techModule = moduleHelper.GetModules().Select(t => t.TechModuleInformation).FirstOrDefault();
                var currentDbVersion = techModule?.GetDatabaseProvider().CurrentDatabaseVersion(dbConnection.ConnectionString);

                if (currentDbVersion == null)
                {
                    dbStatus = Database.ConnectionStatusFailed;
                }
            }
            catch (SqlException)
            {
                // Only SqlException is caught here; other exceptions from the probe propagate to
                // the caller.
                dbStatus = Database.ConnectionStatusFailed;
            }

            return new DatabaseConfigurationModel
                            {
                                Token = config.CustomerToken,
                                ApplicationUrl = config.ApplicationBaseUrl,
                                SqlServer = dbConnection.ServerName,
                                Database = dbConnection.DatabaseName,
                                UserName = dbConnection.UserName,
                                Password = dbConnection.Password,
                                ConnectionStatus = dbStatus,
                                DeleteMessage = string.Format(Database.DeleteMessage, config.CustomerToken)
                            };
        }
    }
}
