using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PrilaVia.Data;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Internal;
using PrilaVia.Data.Queries;
using PrilaVia.Data.Util;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using PrilaVia.Utils.Logging;
using Ninject;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Base for module data layers: opens mappers, resolves audit users and manages temporary join
    /// groups in TP_JOINED.
    /// </summary>
    public class DataAccessBase
    {
        /// <summary>
        /// Cached users expire five minutes after their last access.
        /// </summary>
        private readonly TimeSpan auditUserTimeOut = new TimeSpan(0, 5, 0); //time interval for caching users used in the CreatedByUser and LastUpdateByUser fields
        private static readonly Cache AuditUser = new Cache(typeof(DataAccessBase));

        private const string BULK_INSERT_JOINIDS = "INSERT INTO TP_JOINED (ID, [GROUP]) VALUES ";
        /// <summary>
        /// Both the largest number of rows inserted per INSERT statement and the threshold above
        /// which UseJoinTable picks the join table.
        /// </summary>
        public const int BLOCK_SIZE = 500;
        protected const string SQL_DIRECTORY = "\\SqlScripts\\";

        /// <summary>
        /// Join group caches per connection display name, compared case-insensitively, shared by
        /// all instances.
        /// </summary>
        private static ConcurrentDictionary<string, Dictionary<string, Guid>> DatabaseJoinGroupCache { get; } = 
            new ConcurrentDictionary<string, Dictionary<string, Guid>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Initializes a new instance of the <see cref="DataAccessBase"/> class using the default log service.
        /// </summary>
        /// <param name="moduleKey">Name of the module.</param>
        /// <returns></returns>
        protected DataAccessBase(string moduleKey, ITechLogService techLogService)
        {
            ModuleKey = moduleKey;
            // A null log service falls back to the one registered in the Ninject kernel.
            TechLogService = techLogService ?? IoC.Kernel.Get<ITechLogService>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataAccessBase"/> class using the default log service
        /// and an empty module name.
        /// </summary>
        /// <returns></returns>
        public DataAccessBase() : this(string.Empty, null)
        {
        }

        /// <summary>
        /// Gets the tech log service.
        /// </summary>
        /// <value>The tech log service.</value>
        protected ITechLogService TechLogService { get; private set; }

        /// <summary>
        /// Gets the name of the module for which the data layer objects are intended for.
        /// </summary>
        /// <value>The name of the module.</value>
        public string ModuleKey { get; protected set; }

        /// <summary>
        /// Creates a new instance of <see cref="ObjectMapper"/> for mapping data to core module entities.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        internal ObjectMapper CreateAuditMapper(ITellaLinConnection connection)
        {
            // Create the instance of PrilaVia.Data.IObjectFactory
            var factory = new UniversalFactory();
            // Create the instance of PrilaVia.Data.IPersister
            var persister = GetPersister(connection);

            if (persister == null) return null;
            // A version of 0.0 means no schema has been applied; the persister is closed first so
            // the open connection is not leaked.
            if (connection.DatabaseVersion == 0.0)
            {
                persister.Dispose();
                throw new InvalidOperationException("The TellaLin Database version needs to be applied");
            }

            // Create the instance of PrilaVia.Data.ObjectMapper
            return new ObjectMapper(factory, persister, Transactions.Manual) { DatabaseVersion = connection.DatabaseVersion };
        }

        /// <summary>
        /// Creates a new instance of <see cref="ObjectMapper"/> for mapping data to core module entities.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public ObjectMapper CreateMapper(ITellaLinConnection connection)
        {
            // The transaction state is per thread; it is created on first use.
            if (OBM.CurrentTransaction == null)
                OBM.CurrentTransaction = new OBM.ThreadTransaction();

            ObjectMapper mapper;
            var currentTransaction = OBM.CurrentTransaction;
            // While a valid transaction context exists on this thread, the new mapper joins it
            // instead of opening another connection, so nested calls share one transaction.
            if (currentTransaction.TransactionContext != null && currentTransaction.TransactionContext.IsValid)
            {
                mapper = new ObjectMapper(currentTransaction.ObjectFactory, currentTransaction.TransactionContext);

                currentTransaction.TransactionContext = mapper.TransactionContext;
                return mapper;
            }

            // Create the instance of PrilaVia.Data.IObjectFactory
            var factory = new UniversalFactory();
            // Create the instance of PrilaVia.Data.IPersister
            var persister = GetPersister(connection);
            
            // Non-SQL database types give no persister, and callers then receive a null mapper.
            if (persister == null) return null;
            if (connection.DatabaseVersion == 0.0)
            {
                persister.Dispose();
                throw new InvalidOperationException("The TellaLin Database version needs to be applied");
            }

            // Create the instance of PrilaVia.Data.ObjectMapper
            mapper = new ObjectMapper(factory, persister, Transactions.Manual) { DatabaseVersion = connection.DatabaseVersion };
            // The new mapper's context becomes the thread's current one, so later CreateMapper
            // calls on this thread reuse it.
            OBM.CurrentTransaction.TransactionContext = mapper.TransactionContext;
            return mapper;
        }

        /// <summary>
        /// Creates a persister instance according to the database type and connects it to the database using <see cref="ITellaLinConnection"/> information.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The connection is of an unknown type.</exception>
        protected IPersister GetPersister(ITellaLinConnection connection)
        {
            ISqlTracer tracer = new SqlTracer();
            ITpDatabase persister;

            switch (connection.TpDatabaseType)
            {
                case TpDatabaseType.SqlServer:
                    persister = OpenSqlConnection(connection, tracer);
                    break;
                case TpDatabaseType.Undefined:
                    persister = null;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return persister;
        }

        private ITpDatabase OpenSqlConnection(ITellaLinConnection connection, ISqlTracer tracer)
        {
            ITpDatabase persister = null;
            if (connection == null) return null;

            // -1 stands for an unknown server version, which is tried anyway; major versions below
            // 9 get no persister.
            if (connection.MajorServerVersion == -1 || connection.MajorServerVersion >= 9)

            {
                var sqlPersister = new TpSqlDatabase {SqlTracer = tracer, CurrentUserId = connection.CurrentUserId};
                // With an empty database name no connect is made; the persister is still returned
                // unconnected.
                if (connection.DatabaseName != "")
                {
                    if (connection.TrustedConnection)
                    {
                        sqlPersister.Connect(connection.DatabaseName, connection.ServerName);
                    }
                    else
                    {
                        sqlPersister.Connect(connection.DatabaseName, connection.ServerName, connection.UserName, connection.Password);
                    }

                    connection.ServerVersion = sqlPersister.ServerVersion;
                    // The module version is read only once per connection object, and only when a
                    // module key is set.
                    if (connection.PhysicalDatabaseVersion == 0.0 && !string.IsNullOrEmpty(ModuleKey))
                    {
                        var version = sqlPersister.GetLatestVersion(connection.ConnectionString, ModuleKey);
                        connection.PhysicalDatabaseVersion = ParseVersion(version);
                    }
                }
                // Major version 8 is not reached after the check above unless Connect changed it;
                // in that case the persister is closed and null returned.
                if (connection.MajorServerVersion == 8)
                {
                    sqlPersister.Dispose();
                }
                else
                {
                    persister = sqlPersister;
                }
            }
            return persister;
        }

        /// <summary>
        /// Parses a module version specified as string using the invariant culture and
        /// passes it as a double.
        /// </summary>
        /// <param name="fullVersion">The fullversion.</param>
        /// <returns></returns>
        /// <exception cref="OverflowException">
        ///     <paramref name="fullVersion" /> represents a number less than <see cref="F:System.Double.MinValue" />
        ///     or greater than <see cref="F:System.Double.MaxValue" />.
        /// </exception>
        /// <exception cref="T:System.FormatException">
        ///     <paramref name="fullVersion" /> does not contain significant digits -or-
        ///     Any group in <paramref name="fullVersion" /> has more digits than the corresponding group in
        ///     <see cref="P:System.Globalization.NumberFormatInfo.CurrencyGroupSizes" />
        ///     -or-
        ///     <paramref name="fullVersion" /> does not contain a valid string representation of a number.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="fullVersion" /> is null.
        /// </exception>
        protected static double ParseVersion(string fullVersion)
        {
            return Double.Parse(TruncVersion(fullVersion), NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// Truncs the version by removing everything after the first 2 parts.
        /// </summary>
        /// <param name="fullVersion">The fullversion.</param>
        /// <returns></returns>
        protected static string TruncVersion(string fullVersion)
        {
            string[] versions = fullVersion.Split('.');
            // A single part gets ".0" added, e.g. "7" gives "7.0"; fullVersion must not be null.
            return versions.Length == 1 ? versions[0] + ".0" : versions[0] + "." + versions[1];
        }

        /// <summary>
        /// Override this method to assign the audit user information
        /// </summary>
        /// <param name="connection">The connection object</param>
        /// <param name="entity">The entity to enrich.</param>
        protected virtual void EnrichEntity(ITellaLinConnection connection, Entity entity)
        {
            // Only AuditEntity instances are enriched; other entities pass through untouched.
            var auditEntity = entity as AuditEntity;
            if (auditEntity != null)
            {
                // Reloads only when the user object is missing or points at a different Id, saving
                // a lookup for already enriched entities.
                if (auditEntity.LastUpdateByUser == null || auditEntity.LastUpdateByUser.Id != auditEntity.LastUpdateBy)
                {
                    auditEntity.LastUpdateByUser = FlatLoadAuditUser(connection, auditEntity.LastUpdateBy);
                }
                if (auditEntity.CreatedByUser == null || auditEntity.CreatedByUser.Id != auditEntity.CreatedBy)
                {
                    auditEntity.CreatedByUser = FlatLoadAuditUser(connection, auditEntity.CreatedBy);
                }
            }
        }

        /// <summary>
        /// Loads a user from the core module 
        /// </summary>
        /// <param name="connection">A connection object.</param>
        /// <param name="userId">Id of the user to load.</param>
        /// <returns>
        /// A <see cref="PrilaVia.Data.IValueObject"/> instance storing information about the user with the given <paramref name="userId">id</paramref>.
        /// </returns>
        /// <remarks>The usage of this method is equal to <see cref="PrilaVia.Data.IPersister.FlatLoad"/>.</remarks>
        private User FlatLoadAuditUser(ITellaLinConnection connection, Guid userId)
        {
            // The key includes the connection so users from different databases never mix.
            string key = string.Format("FlatLoadAuditUser: {0}|{1}", connection.HardenedDisplayName, userId);


            var user = AuditUser.Get(key) as User;
            if (user != null) return user; //If cache contains the value return this


            // Runs on the current thread's transaction if one is open; a null user is cached too.
            using (var mapper = CreateMapper(connection))
            {
                user = mapper.FlatLoad(typeof(User), userId) as User;
            }

            AuditUser.Insert(key, user, Cache.NoAbsoluteExpiration, auditUserTimeOut);
            return user;
        }

        /// <summary>
        /// Loads the current database version for the current module including the version, last installation date, etc.
        /// </summary>
        /// <param name="connection">The connection to the database.</param>
        /// <exception cref="ArgumentNullException">This exception is thrown when the connection is <see langword="null"/>>.</exception>
        /// <exception cref="InvalidOperationException"><see cref="ModuleKey"/> has not been set.</exception>
        /// <returns></returns>
        protected internal virtual IAppVersion GetAppVersion(ITellaLinConnection connection)
        {
            if (connection == null) throw new ArgumentNullException(nameof(connection));
            if (String.IsNullOrEmpty(ModuleKey)) throw new InvalidOperationException("The ModuleKey has not been set");

            try
            {
                using (var mapper = CreateMapper(connection))
                {
                    var version = AuditTrailHelper.GetLatestVersion(mapper.Persister, connection.ConnectionString, ModuleKey);
                    // The NULL_VERSION sentinel is turned into null so callers only see real
                    // versions.
                    return version.Version == AuditTrailHelper.NULL_VERSION ? null : version;
                }
            }
            catch (SqlCoreException cex)
            {
                // This exception is thrown whenever a sql error has occured. We should simply 
                // log it and act like nothing has happened.
                // In this case (ie. version could not be loaded from db) simply return null which fires 
                // error dialog about missing database connection, etc.
                IoC.TechLogService.LogWarning(this.GetType(), cex.Message);
            }

            return null;
        }

        /// <summary>
        /// Loads all current database versions for the current module found in the DB, including the version, last installation date, etc.
        /// </summary>
        /// <param name="connection">The connection to the database.</param>
        /// <exception cref="ArgumentNullException">This exception is thrown when the connection is <see langword="null"/>>.</exception>
        /// <exception cref="InvalidOperationException"><see cref="ModuleKey"/> has not been set.</exception>
        /// <returns></returns>
        protected internal virtual List<AppVersion> GetAllAppVersions(ITellaLinConnection connection)
        {
            if (connection == null) throw new ArgumentNullException(nameof(connection));
            if (String.IsNullOrEmpty(ModuleKey)) throw new InvalidOperationException("The ModuleKey has not been set");
            try
            {
                using (var mapper = CreateMapper(connection))
                {
                    ICondition cond = new AndCondition(typeof(AppVersion), "AppKey", ModuleKey) { UseBindParameter = false };
                    OrderBy orderBy = new OrderBy(typeof(AppVersion), "InstallDate", Ordering.Descending);
                    // At most the ten newest rows are returned.
                    var versions = new List<AppVersion>(new ListAdapter<AppVersion>(mapper.FlatPaging(typeof(AppVersion), cond, orderBy, 1, 10)));
                    // No rows gives null rather than an empty list.
                    if (versions.Count > 0)
                        return versions;
                }
            }
            catch (SqlCoreException cex)
            {
                // This exception is thrown whenever a sql error has occured. We should simply 
                // log it and act like nothing has happened.
                // In this case (ie. version could not be loaded from db) simply return null which fires 
                // error dialog about missing database connection, etc.
                IoC.TechLogService.LogWarning(this.GetType(), cex.Message);
            }

            return null;
        }

        /// <summary>
        /// Translates the specified file and returns a file with the raw text.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        protected internal virtual string TranslateFile(string file)
        {
            try
            {
                var text = File.ReadAllText(file);

                // Each call leaves a new temporary file behind; on any error the untranslated path
                // is returned.
                var translated = Path.GetTempFileName();
                File.WriteAllText(translated, StringHelper.Translate(text));

                return translated;
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(this.GetType(), ex);
                return file;
            }
        }


        protected ICondition CreateJoinCondition(ITellaLinConnection connection, Type resultType, string resultProperty, IEnumerable<Guid> sourceDataId, out Guid joinGroup)
        {
            // The group is reused when the same ID set was registered before on this connection.
            joinGroup = CreateJoinGroup(connection, sourceDataId);
            return new ConditionList(
                new Join(resultType, resultProperty, typeof(JoinId), "Id"),
                new AndCondition(typeof(JoinId), "GroupId", joinGroup));
        }

        protected ICondition CreateJoinCondition(ITellaLinConnection connection, Type resultType, string resultProperty, Guid joinGroupId)
        {
            return new ConditionList(
                new Join(resultType, resultProperty, typeof(JoinId), "Id"),
                new AndCondition(typeof(JoinId), "GroupId", joinGroupId));
        }

        /// <summary>
        /// Caches joingroup for each connection
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sourceDataId"></param>
        /// <returns></returns>
        protected Guid CreateJoinGroup(ITellaLinConnection connection, IEnumerable<Guid> sourceDataId)
        {
            // The lock is on this connection's dictionary, so different databases do not block
            // each other.
            var cache = GetDbCache(connection);

            // make this access to the cache thread-safe
            lock (cache)
            {
                // Remove duplicates
                var distinctSourceDataId = sourceDataId.Distinct().ToList();

                // The key is a hash of the sorted distinct IDs, so the same set in any order or
                // with duplicates maps to the same group.
                var key = CreateSourceIdsKey(distinctSourceDataId);

                // In case there already is a JOIN GROUP for those IDs, we return that one.
                if (cache.TryGetValue(key, out var cachedId))
                    return cachedId;

                // Otherwise, we have to create a new JOIN GROUP
                using (var tmpMapper = CreateMapper(connection))
                using (var transaction = new Transaction(tmpMapper))
                {
                    // Cast the persister
                    var persister = (INativePersister)transaction.Mapper.Persister;

                    // Each block turns into one multi-row INSERT of up to BLOCK_SIZE rows, e.g.
                    // 1,200 IDs give statements of 500, 500 and 200.
                    var sourceIdxBlocks = distinctSourceDataId.Split(BLOCK_SIZE);

                    // A new group Id per set keeps rows of different sets apart in the shared
                    // TP_JOINED table.
                    var joinGroup = Guid.NewGuid();
                    foreach (var block in sourceIdxBlocks)
                    {
                        string insertQuery = BULK_INSERT_JOINIDS;

                        // Iterate all source IDs of interest by splitting up according to SQL Server's limit.
                        insertQuery += string.Join(", ",
                            block.Select(joined => string.Format("('{0}', '{1}')", joined, joinGroup)));

                        // Execute the query
                        persister.Execute(insertQuery);
                    }

                    transaction.Flush();
                    transaction.Commit();

                    // Cached only after the commit succeeds, so a failed insert never leaves a key
                    // pointing at rows that are absent.
                    cache.Add(key, joinGroup);

                    return joinGroup;
                }
            }
        }

        /// <summary>
        /// Get a Dictionary with a user session scope from the DatabaseJoinGroupCache, create the scopped dictionary if not existed.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        private static Dictionary<string, Guid> GetDbCache(ITellaLinConnection connection)
        {
            var displayName = connection.HardenedDisplayName;

            // TryAdd can lose to another thread; the stored dictionary is then read back so all
            // callers share one instance.
            if (!DatabaseJoinGroupCache.TryGetValue(displayName, out var cache))
            {
                cache = new Dictionary<string, Guid>();

                if (!DatabaseJoinGroupCache.TryAdd(displayName, cache))
                {
                    DatabaseJoinGroupCache.TryGetValue(displayName, out cache);
                }
            }
            return cache;
        }

        public void TruncateJoinTable(ITellaLinConnection connection)
        {
            try
            {
                IoC.TechLogService.LogInformation(GetType(), "Truncate join table on " + connection.HardenedDisplayName);

                // The cache is cleared before the table is emptied; cached group Ids would
                // otherwise point at deleted rows.
                var cache = GetDbCache(connection);
                cache.Clear();

                using (var tmpMapper = CreateMapper(connection))
                {
                    using (var transaction = new Transaction(tmpMapper))
                    {
                        // Cast the persister
                        var persister = (INativePersister)transaction.Mapper.Persister;
                        persister.Execute("TRUNCATE TABLE [TP_JOINED]");
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                TechLogService.LogError(GetType(), "Error truncating join table on " + connection.HardenedDisplayName);
                TechLogService.LogException(GetType(), ex);
            }
        }

        protected void DeleteJoinGroup(ITellaLinConnection connection, Guid joinGroup)
        {
        }

        /// <summary>
        /// Below or at BLOCK_SIZE IDs, callers can use a plain condition instead of a join table.
        /// </summary>
        protected bool UseJoinTable(ITellaLinConnection connection, IList sourceDataId)
        {
            return sourceDataId.Count > BLOCK_SIZE;
        }

        public const string CONNECTION_STRING = "connectionString";

        /// <summary>
        /// IDs are formatted without hyphens and sorted ordinally before hashing, which makes the
        /// hash independent of input order.
        /// </summary>
        private static string CreateSourceIdsKey(IEnumerable<Guid> sourceIds)
        {
            var keys = string.Join("|", sourceIds
                .Select(id => id.ToString("N"))
                .OrderBy(id => id, StringComparer.Ordinal));

            using (var sha256 = SHA256.Create())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(keys);
                return BitConverter.ToString(sha256.ComputeHash(bytes)).Replace("-", string.Empty);
            }
        }
    }

}
