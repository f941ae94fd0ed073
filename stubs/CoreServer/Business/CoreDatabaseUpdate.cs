// Stand-in for the product's core server (not in these files): the update of the core database.
// The database is due an update while the version it holds for TpCoreDb (GLOBAL table) is below
// TpConst.DATABASE_VERSION; the update records that version. The stand-in database already has
// its tables (010's SqlScripts/schema.sql), so recording the version is its only step.
namespace TellaLin.Business.Services
{
    using System.Globalization;
    using PrilaVia.Data;
    using PrilaVia.Utils;
    using TellaLin.Common.DataAccess;
    using TellaLin.Module.Infrastructure.DatabaseProvider;
    using TellaLin.Module.Infrastructure.UpdateService;

    public class CoreDatabaseUpdate : DataAccessBase, IUpdateService
    {
        public CoreDatabaseUpdate() : base(DatabaseProvider.CoreModuleKey, null)
        {
        }

        public event ModuleUpdateInformDelegate OnModuleUpdate;

        public int UpdateSteps => 1;

        /// <summary>The version TpConst.DATABASE_VERSION as the GLOBAL table holds versions ("6.30.0.0").</summary>
        private static string CurrentVersion => TpConst.DATABASE_VERSION.ToString("0.00", CultureInfo.InvariantCulture) + ".0.0";

        /// <summary>True when the database holds no version of the core or an older one.</summary>
        public bool CheckUpdateVersion(string connection)
        {
            var version = GetAppVersion(new TellaLinConnection(connection));
            return version == null || ParseVersion(version.Version) < TpConst.DATABASE_VERSION;
        }

        public void DoUpdate(string connection)
        {
            OnModuleUpdate?.Invoke(ModuleKey, CurrentVersion, 1, "GLOBAL: " + ModuleKey + " " + CurrentVersion);

            using (var mapper = CreateMapper(new TellaLinConnection(connection)))
            using (var transaction = new Transaction(mapper))
            {
                mapper.Save(new AppVersion { AppKey = ModuleKey, Version = CurrentVersion, InstallDate = TimeHelper.Now() });
                transaction.Commit();
            }

            AuditTrailHelper.ResetVersionCache(connection, ModuleKey);
        }
    }
}
