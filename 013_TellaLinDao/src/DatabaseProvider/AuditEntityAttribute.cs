using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Marks an entity class whose changes are written to the audit trail.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AuditEntityAttribute : Attribute
    {
    }
}
