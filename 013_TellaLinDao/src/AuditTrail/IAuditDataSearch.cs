using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.AuditTrail
{
    /// <summary>
    /// Paged search criteria for audit trail entries.
    /// </summary>
    public interface IAuditDataSearch : IPagingContext, ISearchCriteria, IEntity
    {
    }
}
