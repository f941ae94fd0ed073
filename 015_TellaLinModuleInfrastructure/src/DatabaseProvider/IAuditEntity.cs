using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Entity that records who created it and who last changed it, and when; the user properties
    /// hold the users behind the two id values.
    /// </summary>
    public interface IAuditEntity : IEntity
    {
        /// <summary>
        /// Id of identity which created entity.
        /// </summary>
        Guid CreatedBy { get; set; }

        /// <summary>
        /// Timestamp when entity was created.
        /// </summary>
        DateTime Created { get; set; }

        /// <summary>
        /// Id of identity which updated entity last time.
        /// </summary>
        Guid LastUpdateBy { get; set; }

        /// <summary>
        /// Timestamp when entity was updated last time.
        /// </summary>
        DateTime LastUpdate { get; set; }

        /// <summary>
        /// User that created this entity.
        /// </summary>
        ICoreUser CreatedByUser { get; set; }

        /// <summary>
        /// User that updated this entity last time.
        /// </summary>
        ICoreUser LastUpdateByUser { get; set; }
    }
}
