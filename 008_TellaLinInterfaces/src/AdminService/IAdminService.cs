using System.Collections.Generic;
using TellaLin.Dao.Admin;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.AdminService
{
  /// <summary>The admin service</summary>
  public interface IAdminService : ITellaLinService
  {
    /// <summary>Start the it support for a user.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="support">The support object that shall be stored.</param>
    /// <returns></returns>
    string StartItSupport(ITellaLinConnection connection, IItSupport support);

    /// <summary>End the it support for a user.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="password">The users password to find the support to end.</param>
    /// <returns>True, if end was successful.</returns>
    bool EndItSupport(ITellaLinConnection connection, string password);

    /// <summary>End any it support for a user (for administrators).</summary>
    /// <param name="connection">Database connection.</param>
    void ForceEndItSupport(ITellaLinConnection connection);

    /// <summary>
    /// Gets all currently active itSupports.
    /// </summary>
    /// <param name="connection">Database connection.</param>
    /// <returns>List of itSupports.</returns>
    List<IItSupport> GetItSupports(ITellaLinConnection connection);
  }
}
