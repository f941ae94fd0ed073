using System;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for the time reporting main entity flags
    /// </summary>
    public interface ILoggingSettings
    {
        /// <summary>
        /// Bound to one user, so these logging preferences are per user.
        /// </summary>
        Guid UserId { get; set; }
        bool PreventDefaultBreak { get; set; }
        Enums.Projects.ProjectSorting ProjectSorting { get; set; }
    }
}
