using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.AuditTrail
{
    /// <summary>
    /// One stored audit trail entry.
    /// </summary>
    public interface IAuditData : IEntity
    {
    }
}
