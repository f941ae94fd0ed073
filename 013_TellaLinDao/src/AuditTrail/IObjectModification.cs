using System.Collections.Generic;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.AuditTrail
{
    /// <summary>
    /// One entity written in a transaction: how it changed and its changed fields.
    /// </summary>
    public interface IObjectModification
    {
        IAuditEntity Object { get; }

        Modification Modification { get; }

        List<IFieldModification> Modifications { get; }
    }
}
