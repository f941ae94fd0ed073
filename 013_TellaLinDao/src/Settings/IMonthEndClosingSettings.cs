using TellaLin.Enums.Settings;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for month end closing settings
    /// </summary>
    public interface IMonthEndClosingSettings : IEntity
    {
        /// <summary>
        /// Global approval switches, separate for project times and attendance times.
        /// </summary>
        bool HasGlobalProjectTimesApproval { get; set; }
        bool HasGlobalAttendanceTimesApproval { get; set; }
    }
}
