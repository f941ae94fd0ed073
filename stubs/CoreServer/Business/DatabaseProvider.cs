// Stand-in for the product's core server (not in these files): the business layer's database
// provider, reading the core database's version through the common data access (010). Members no
// job calls throw NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Common.DataAccess;
    using TellaLin.Interfaces.DatabaseProvider;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class DatabaseProvider : BusinessServiceBase, TellaLin.Interfaces.DatabaseProvider.IDatabaseProvider
    {
        /// <summary>Module key of the core database's version rows.</summary>
        public const string CoreModuleKey = "TpCoreDb";

        /// <summary>Latest version of the core database; null when the database holds none.</summary>
        public IAppVersion CurrentDatabaseVersion(string connectionString)
        {
            return new CoreDataAccess().GetAppVersion(new TellaLinConnection(connectionString));
        }

        public IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString) => throw new NotSupportedException();

        public void IsDatabaseAvailable(ITellaLinConnection connection) => throw new NotSupportedException();

        public void IsDatabaseValid(ITellaLinConnection connection) => throw new NotSupportedException();

        public double GetDatabaseVersion(ITellaLinConnection connection) => throw new NotSupportedException();

        public ITellaLinConnection CreateConnection() => throw new NotSupportedException();

        public void CreateDatabase(ITellaLinConnection connection) => throw new NotSupportedException();

        public void BeginLogicalTransaction(ITellaLinConnection connection) => throw new NotSupportedException();

        public void CommitLogicalTransaction(ITellaLinConnection connection) => throw new NotSupportedException();

        public List<IIntegrityInfo> CheckDatabaseIntegrity(ITellaLinConnection connection) => throw new NotSupportedException();

        public IAppVersion GetAppVersion(ITellaLinConnection connection) => throw new NotSupportedException();

        /// <summary>Data access of the core database's module.</summary>
        private class CoreDataAccess : DataAccessBase
        {
            public CoreDataAccess() : base(CoreModuleKey, null)
            {
            }

            public new IAppVersion GetAppVersion(ITellaLinConnection connection) => base.GetAppVersion(connection);
        }
    }
}
