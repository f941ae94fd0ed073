using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.DatabaseProvider
{
  /// <summary>Database provider interface for TimE.</summary>
  public interface IDatabaseProvider : ITellaLinService, global::TellaLin.Module.Infrastructure.DatabaseProvider.IDatabaseProvider
  {
    /// <summary>Checks if the the server which provides the database is online.</summary>
    /// <param name="connection">The connection to the database.</param>
    void IsDatabaseAvailable(ITellaLinConnection connection);

    /// <summary>Checks if the database exists and can be used by this connection.</summary>
    /// <param name="connection">The connection to the database.</param>
    void IsDatabaseValid(ITellaLinConnection connection);

    /// <summary>Gets the version of the database schema.</summary>
    /// <param name="connection">The connection to the database.</param>
    /// <returns>The version of the database schema.</returns>
    double GetDatabaseVersion(ITellaLinConnection connection);

    /// <summary>Creates a connection to a database to be used by TellaLin.</summary>
    /// <returns>A connection to the new database.</returns>
    ITellaLinConnection CreateConnection();

    /// <summary>Creates a new database, tables and other stuff.</summary>
    /// <param name="connection">Database connection.</param>
    void CreateDatabase(ITellaLinConnection connection);

    /// <summary>Begins a bundle of database actions to be executed as a whole.</summary>
    /// <remarks>Nested transactions are aggregated to one transaction finally saving all changes on commit.</remarks>
    /// <param name="connection">Database connection.</param>
    void BeginLogicalTransaction(ITellaLinConnection connection);

    /// <summary>Receives the result of a folowing database action.</summary>
    /// <remarks>Only allowed while in a transaction.</remarks>
    /// <param name="connection">Database connection.</param>
    void CommitLogicalTransaction(ITellaLinConnection connection);

    /// <summary>Checks if the integritity of the database is valid.</summary>
    /// <param name="connection">The connection to the db.</param>
    /// <returns>A list with integritiy infos.</returns>
    System.Collections.Generic.List<IIntegrityInfo> CheckDatabaseIntegrity(ITellaLinConnection connection);

    /// <summary>Gets the app version.</summary>
    /// <param name="connection">The connection to the db.</param>
    /// <returns>The app version.</returns>
    IAppVersion GetAppVersion(ITellaLinConnection connection);
  }
}
