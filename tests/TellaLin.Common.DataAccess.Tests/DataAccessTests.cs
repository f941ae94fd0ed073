/*
 * Tests DataAccessBase through ModuleDataAccess, a subclass that exposes the base class's
 * protected helpers as public methods. Each test runs against a database built fresh from
 * SqlScripts/schema.sql. The constructor binds ITpBusinessConfiguration in the shared kernel once,
 * opens a connection under a new database name, and seeds two version rows and an admin user in
 * one committed transaction. The tests read the newest version and build join groups of ids to
 * query through. They also truncate the join table, fill audit users, and check the database
 * version guard and the count at which a join table is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ninject;
using PrilaVia.Data;
using PrilaVia.Data.Queries;
using PrilaVia.Utils.IoC;
using TellaLin.Business.DataAccess;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using Xunit;

namespace TellaLin.Common.DataAccess.Tests
{
    public class ModuleDataAccess : DataAccessBase
    {
        /// <summary>
        /// The module key selects which AppVersion rows Version reads; a key with no rows gives
        /// null.
        /// </summary>
        public ModuleDataAccess(string moduleKey) : base(moduleKey, null) { }
        public IAppVersion Version(ITellaLinConnection connection) => GetAppVersion(connection);
        public void Enrich(ITellaLinConnection connection, Entity entity) => EnrichEntity(connection, entity);
        public Guid JoinGroup(ITellaLinConnection connection, IEnumerable<Guid> ids) => CreateJoinGroup(connection, ids);
        public ICondition UsersIn(ITellaLinConnection connection, Guid joinGroup) => CreateJoinCondition(connection, typeof(User), "Id", joinGroup);
        /// <summary>
        /// Only the length of the array matters to this check; every Guid in it is empty.
        /// </summary>
        public bool JoinTableFor(ITellaLinConnection connection, int count) => UseJoinTable(connection, new Guid[count]);
    }

    public class BusinessConfiguration : ITpBusinessConfiguration
    {
        public string ModulePath { get; set; }
        /// <summary>
        /// DefaultSqlTimeout is fixed at 30.
        /// </summary>
        public int DefaultSqlTimeout => 30;
    }

    public class DataAccessTests
    {
        private readonly TellaLinConnection connection;
        private readonly Guid adminId = Guid.NewGuid();

        public DataAccessTests()
        {
            // IoC.Kernel is process-wide while xUnit builds this class for every test, so the
            // binding is added only when no earlier test has registered it.
            if (!IoC.Kernel.IsRegistered<ITpBusinessConfiguration>())
                IoC.Kernel.Bind<ITpBusinessConfiguration>().To<BusinessConfiguration>();

            var server = Path.Combine(Path.GetTempPath(), "TellaLinDataAccessTests");
            // A new database name per test, from a Guid in N format, keeps tests from sharing
            // rows. The server part is a folder under the temp path.
            connection = new TellaLinConnection($"ODBC;DSN=;APP=TellaLin;WSID={server};DATABASE=Tp{Guid.NewGuid():N};UID=;PWD=;TRUSTED_CONNECTION=yes")
            {
                CurrentUserId = adminId
            };

            // The schema script runs as native SQL through the persister before the seed rows that
            // need its tables are saved, and all of it takes effect on Commit.
            using (var mapper = new TellaLinDataAccessBase().CreateMapper(connection))
            using (var transaction = new Transaction(mapper))
            {
                ((INativePersister)mapper.Persister).Execute(File.ReadAllText(Path.Combine("SqlScripts", "schema.sql")));
                mapper.Save(new AppVersion { AppKey = "TellaLin", Version = "6.20.0.0", InstallDate = new DateTime(2022, 1, 1) });
                mapper.Save(new AppVersion { AppKey = "TellaLin", Version = "6.30.0.4", InstallDate = new DateTime(2024, 1, 1) });
                // The connection's CurrentUserId is adminId, and the audit check below expects
                // this row's CreatedBy to equal that id.
                mapper.Save(new User { Id = adminId, LogonName = "Admin", UserName = "IT Support" });
                transaction.Commit();
            }
        }

        [Fact]
        public void version_join_group_truncation_and_audit_user()
        {
            var access = new ModuleDataAccess("TellaLin");

            Assert.Equal("6.30.0.4", access.Version(connection).Version);
            Assert.Equal(6.3, connection.PhysicalDatabaseVersion);

            // The list holds twice BLOCK_SIZE new ids plus the admin id, so the group is well
            // above the block size and contains exactly one existing user.
            var ids = Enumerable.Range(0, 2 * DataAccessBase.BLOCK_SIZE).Select(_ => Guid.NewGuid()).Append(adminId).ToList();
            var group = access.JoinGroup(connection, ids);
            // The same ids in reverse order yield the same group id, so the group depends on the
            // set of ids, not on their order.
            Assert.Equal(group, access.JoinGroup(connection, Enumerable.Reverse(ids)));
            using (var mapper = access.CreateMapper(connection))
            {
                // Every id, 2 * BLOCK_SIZE + 1 of them, is stored as a JoinId row under the group.
                // The page of 5000 must hold them all for the count to match.
                Assert.Equal(ids.Count, mapper.FlatPaging(typeof(JoinId), new AndCondition(typeof(JoinId), "GroupId", group), null, 1, 5000).Count);
                // Joining User on Id against the group finds only the admin, since no other id
                // belongs to a user.
                var found = (User)Assert.Single(mapper.FlatPaging(typeof(User), access.UsersIn(connection, group), null, 1, 10));
                Assert.Equal(adminId, found.Id);
            }

            // Truncation goes through a separate TellaLinDataAccessBase on the same connection and
            // leaves no JoinId rows behind.
            new TellaLinDataAccessBase().TruncateJoinTable(connection);
            using (var mapper = access.CreateMapper(connection))
                Assert.Empty(mapper.FlatPaging(typeof(JoinId), null, null, 1, 10));

            User admin;
            using (var mapper = access.CreateMapper(connection))
                admin = (User)mapper.FlatLoad(typeof(User), adminId);
            Assert.Equal(adminId, admin.CreatedBy);
            // Enrich fills CreatedByUser from CreatedBy. Its audit string is the UserName, not the
            // LogonName.
            access.Enrich(connection, admin);
            Assert.Equal("IT Support", admin.CreatedByUser.ToAuditString());
        }

        [Fact]
        public void Database_version_zero_is_refused()
        {
            connection.DatabaseVersion = 0.0;

            Assert.Throws<InvalidOperationException>(() => new ModuleDataAccess("TellaLin").CreateMapper(connection));
        }

        [Fact]
        public void Module_without_version_row_has_no_version()
        {
            Assert.Null(new ModuleDataAccess("Unknown").Version(connection));
        }

        /// <summary>
        /// At exactly BLOCK_SIZE ids no join table is used, and one more id switches to it.
        /// </summary>
        [Theory]
        [InlineData(DataAccessBase.BLOCK_SIZE, false)]
        [InlineData(DataAccessBase.BLOCK_SIZE + 1, true)]
        public void Join_table_is_used_above_block_size(int count, bool expected)
        {
            Assert.Equal(expected, new ModuleDataAccess("TellaLin").JoinTableFor(connection, count));
        }
    }
}
