namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for attendance entity flags that enable or disable features
    /// </summary>
    public interface IAttendanceSettings
    {
        /// <summary>
        /// Both flags are read-write toggles that switch attendance features on or off.
        /// </summary>
        bool ShowStaffOnlyInCoverage { get; set; }
        bool FinishWorkByManuallyBooking { get; set; }
    }
}
