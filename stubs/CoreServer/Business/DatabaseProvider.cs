// Stand-in for the product's core server (not in these files): the business layer's database
// provider, reading the core database's version through the common data access (010) and checking
// the core tables (those of 010's mapped types) against the database. Members no job calls throw
// NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using PrilaVia.Data.Internal;
    using PrilaVia.Data.Repository;
    using TellaLin.Common.DataAccess;
    using TellaLin.Common.DataAccess.Mappings;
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

        /// <summary>
        /// One entry per core table: missing, or with the mapped columns it lacks.
        /// </summary>
        public IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString)
        {
            var connection = new TellaLinConnection(connectionString);
            using (var database = new SchemaReader())
            {
                if (connection.TrustedConnection)
                {
                    database.Connect(connection.DatabaseName, connection.ServerName);
                }
                else
                {
                    database.Connect(connection.DatabaseName, connection.ServerName, connection.UserName, connection.Password);
                }

                return new[] { typeof(AppVersion), typeof(User), typeof(JoinId) }
                    .Select(type => database.Check(ReflectionHelper.GetProjection(type)).ToIntegrityInfo())
                    .ToList();
            }
        }

        public void IsDatabaseAvailable(ITellaLinConnection connection) => throw new NotSupportedException();

        public void IsDatabaseValid(ITellaLinConnection connection) => throw new NotSupportedException();

        public double GetDatabaseVersion(ITellaLinConnection connection) => throw new NotSupportedException();

        public ITellaLinConnection CreateConnection() => throw new NotSupportedException();

        public void CreateDatabase(ITellaLinConnection connection) => throw new NotSupportedException();

        public void BeginLogicalTransaction(ITellaLinConnection connection) => throw new NotSupportedException();

        public void CommitLogicalTransaction(ITellaLinConnection connection) => throw new NotSupportedException();

        public List<IIntegrityInfo> CheckDatabaseIntegrity(ITellaLinConnection connection) => throw new NotSupportedException();

        public IAppVersion GetAppVersion(ITellaLinConnection connection) => throw new NotSupportedException();

        /// <summary>Reads the columns of a table.</summary>
        private class SchemaReader : TpSqlDatabase
        {
            public IntegrityInfo Check(TypeProjection projection)
            {
                var info = new IntegrityInfo { TableName = projection.TableName };
                try
                {
                    using (var command = Connection.CreateCommand())
                    {
                        command.CommandText = "SELECT * FROM [" + projection.TableName + "] WHERE 1 = 0";
                        using (var reader = command.ExecuteReader())
                        {
                            var columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                            info.TableExists = true;
                            info.MismatchedFields = projection.GetFieldTemplates(true).Values
                                .Where(f => !columns.Contains(f.Name, StringComparer.OrdinalIgnoreCase))
                                .ToArray();
                        }
                    }
                }
                catch (DbException)
                {
                    info.TableExists = false;
                }

                info.IsValid = info.TableExists && info.MismatchedFields.Length == 0;
                return info;
            }
        }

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
