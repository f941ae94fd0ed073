using System;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for merging the global and local time system settings
    /// </summary>
    public interface IMergedSalaryExport : ISalaryExportSettings, ICalculationInternals
    {
        /// <summary>
        /// Merged settings carry both salary export and calculation members, scoped to this user.
        /// </summary>
        Guid UserId { get; set; }
    }
}
