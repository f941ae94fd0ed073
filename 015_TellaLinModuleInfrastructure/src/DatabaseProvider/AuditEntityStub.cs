using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Implemenation of <see cref="IAuditEntity"/> (to use for unit tests)
    /// </summary>
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.EntityStub" />
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.IAuditEntity" />
    [Serializable]
    public abstract class AuditEntityStub : EntityStub, IAuditEntity
    {
        /// <summary>
        /// Ids and user objects are independent: setting CreatedBy does not change CreatedByUser,
        /// or the reverse. The dates start at DateTime.MinValue.
        /// </summary>
        public Guid CreatedBy { get; set; }

        public DateTime Created { get; set; }

        public Guid LastUpdateBy { get; set; }

        public DateTime LastUpdate { get; set; }

        public ICoreUser CreatedByUser { get; set; }
        public ICoreUser LastUpdateByUser { get; set; }
    }
}
