using System.Configuration;
using System.Data.Common;
using PrilaVia.Data.Internal;

namespace PrilaVia.Data.SqlServer
{
    /// <summary>
    /// Persister for SQL Server. The connection comes from the ADO.NET provider registered for
    /// the invariant name System.Data.SqlClient, or for the one that the appSettings key
    /// PrilaVia.Data.SqlProvider names (.NET Framework and Mono always serve System.Data.SqlClient
    /// with their own SqlClient, whatever DbProviderFactories in the config says), so the
    /// program's configuration decides which provider serves it.
    /// </summary>
    public class SqlPersister : DbPersister
    {
        public static string ProviderName => ConfigurationManager.AppSettings["PrilaVia.Data.SqlProvider"] ?? "System.Data.SqlClient";

        /// <summary>
        /// Connects with Windows authentication.
        /// </summary>
        public void Connect(string database, string server)
        {
            Connect(database, server, new DbConnectionStringBuilder { ["Integrated Security"] = "True" });
        }

        /// <summary>
        /// Connects with SQL Server authentication.
        /// </summary>
        public void Connect(string database, string server, string user, string password)
        {
            Connect(database, server, new DbConnectionStringBuilder { ["User ID"] = user, ["Password"] = password });
        }

        /// <summary>
        /// The version the server reports, e.g. "15.00.2000".
        /// </summary>
        public string ServerVersion => Connection.ServerVersion;

        private void Connect(string database, string server, DbConnectionStringBuilder builder)
        {
            builder["Data Source"] = server;
            builder["Initial Catalog"] = database;
            var connection = DbProviderFactories.GetFactory(ProviderName).CreateConnection();
            connection.ConnectionString = builder.ConnectionString;
            Open(connection);
        }
    }
}
