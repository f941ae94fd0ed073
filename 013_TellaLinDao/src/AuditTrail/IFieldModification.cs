using System;
using TellaLin.Enums.Core;

namespace TellaLin.Dao.AuditTrail
{
    /// <summary>
    /// One changed field of an entity with its old and new value.
    /// </summary>
    public interface IFieldModification
    {
        Modification Modification { get; }

        object OldValue { get; set; }

        object NewValue { get; set; }

        string OldDisplayValue { get; set; }

        string NewDisplayValue { get; set; }

        string Property { get; }

        Type Type { get; }

        bool IsForeignKey { get; }

        Type ForeignType { get; }
    }
}
