using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Reporting
{
    /// <summary>
    /// Settings related to time entry reporting
    /// </summary>
    public interface IReportSettings
    {
        /// <summary>
        /// Application settings:: viewing system setting
        /// </summary>
        ViewingSystem ViewingSystem { get; }

        /// <summary>
        /// Application settings:: report footer
        /// </summary>
        string ReportFooter { get; }
        
        /// <summary>
        /// Application settings:: use report colors
        /// </summary>
        bool ReportUseColors { get; }

        /// <summary>
        /// Application settings:: active text
        /// </summary>
        long ActiveTextColor { get; }

        /// <summary>
        /// Application settings:: active background
        /// </summary>
        long ActiveBackgroundColor { get; }

        /// <summary>
        /// Application settings:: break text
        /// </summary>
        long BreakTextColor { get; }

        /// <summary>
        /// Application settings:: break background
        /// </summary>
        long BreakBackgroundColor { get; }

        /// <summary>
        /// Application settings:: updated text
        /// </summary>
        long UpdatedTextColor { get; }

        /// <summary>
        /// Application settings:: updated background
        /// </summary>
        long UpdatedBackgroundColor { get; }
        
        /// <summary>
        /// Application settings:: missing text
        /// </summary>
        long MissingTextColor { get; }

        /// <summary>
        /// Application settings:: missing background
        /// </summary>
        long MissingBackgroundColor { get; }
        
        /// <summary>
        /// Application settings:: data preview text
        /// </summary>
        long DataPreviewTextColor { get; }

        /// <summary>
        /// Application settings:: data preview background
        /// </summary>

        long DataPreviewBackgroundColor { get; }

        /// <summary>
        /// Flag whether the canges should be shown to reports
        /// </summary>
        bool ShowChanges { get; }

        /// <summary>
        /// Dll version in the current version at the time point of deploying hem on the system
        /// on which the dll is currently running on
        /// </summary>
        string DllVersion { get; }
    }
}
