/*
 * Report display settings. ViewingSystem, a footer, a use-colors switch and a ShowChanges flag sit
 * beside long-valued text and background color pairs for the active, break, updated, missing and
 * data-preview cases, along with a DllVersion string.
 */
namespace TellaLin.Dao.Reporting
{
    using TellaLin.Enums.Settings;

    public class ReportSettingsStub : IReportSettings
    {
        public ViewingSystem ViewingSystem { get; set; }

        public string ReportFooter { get; set; }

        public bool ReportUseColors { get; set; }

        public long ActiveTextColor { get; set; }

        public long ActiveBackgroundColor { get; set; }

        public long BreakTextColor { get; set; }

        public long BreakBackgroundColor { get; set; }

        public long UpdatedTextColor { get; set; }

        public long UpdatedBackgroundColor { get; set; }

        public long MissingTextColor { get; set; }

        public long MissingBackgroundColor { get; set; }

        public long DataPreviewTextColor { get; set; }

        public long DataPreviewBackgroundColor { get; set; }

        public bool ShowChanges { get; set; }

        public string DllVersion { get; set; }
    }
}
