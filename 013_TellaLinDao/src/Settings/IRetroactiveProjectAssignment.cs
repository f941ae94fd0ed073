/*
 * Stores the retroactive project assignment settings as an entity. The two reminder day counts are
 * nullable, while the other counts are required ints.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for retroactive project assignment settings
    /// </summary>
    public interface IRetroactiveProjectAssignment : IEntity
    {
        Guid DefaultAccountingProjectId { get; set; }
        int DaysForRetroactiveAccounting { get; set; }
        /// <summary>
        /// Null is allowed here, unlike DaysForRetroactiveAccounting, which always holds a number.
        /// </summary>
        int? RemindUserAfterDays { get; set; }
        int? InformProjectLeadAfterDays { get; set; }
        int MinimumUnassignedTimeInMinutes { get; set; }
        bool IsDefaultBreakProjectAllowed { get; set; }
    }
}
