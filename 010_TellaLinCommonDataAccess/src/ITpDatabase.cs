/*
 * Database contract that combines the persistence interfaces with disposal, a current user id,
 * module version lookup and SQL preparation.
 */
using PrilaVia.Data;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// TellaLin database interface
    /// </summary>
    public interface ITpDatabase : IPersister, System.IDisposable, INativePersister
    {
        string GetLatestVersion(string connectionString, string moduleKey);
        System.Guid CurrentUserId { get; set; }
        string PrepareSql(string sqlToPrepare);
    }


}
