using System.Collections.Generic;
using TellaLin.Dao.AuditTrail;
using TellaLin.Dao.Users;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.AuditTrailService
{
  /// <summary>Service that implements functions based on the audit trail.</summary>
  public interface IAuditTrailService : ITellaLinService
  {
    /// <summary>Searches the database for matching audit trail entries.</summary>
    /// <param name="connection">Connection for the database.</param>
    /// <param name="auditDataSearch">The filter in which all criterias are present for the search.</param>
    /// <returns>A list of the found audit data entries.</returns>
    List<IAuditData> SearchAuditData(ITellaLinConnection connection, IAuditDataSearch auditDataSearch);

    /// <summary>Deletes all audit trail entries for a specific user.</summary>
    /// <param name="connection">Connection for the database.</param>
    /// <param name="userDelete">Contains informations about the user who should be deleted or deactivated.</param>
    void DeleteAuditDataFromUser(ITellaLinConnection connection, IUserDelete userDelete);

    /// <summary>Deletes all audit trail entries for objects, which are contained in the entities list.</summary>
    /// <param name="connection">Connection for the database.</param>
    /// <param name="entities">A list which contains all entries whose audit trail entries should be deleted.</param>
    void DeleteAuditDataForObjects(ITellaLinConnection connection, IEnumerable<IEntity> entities);
  }
}
