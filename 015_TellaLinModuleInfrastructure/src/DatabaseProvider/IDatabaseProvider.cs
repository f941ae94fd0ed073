/*
 * Contract that inspects a database, given its connection string, for per-table integrity results
 * and its recorded application version.
 */
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    public interface IDatabaseProvider
    {
        IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString);
        IAppVersion CurrentDatabaseVersion(string connectionString);
    }
}
