/*
 * Extends ISalaryExportSettings with the global export target and type, four statistic type
 * numbers each paired with a bool Checked flag of the same name, and one overtime booking flag.
 */
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for the global salary export settings
    /// </summary>
    public interface IGlobalSalaryExport : ISalaryExportSettings
    {
        SalaryExportTarget ExportTarget { get; set; }
        SalaryExportType ExportType { get; set; }
        string StatisticLeaveAsDaysTypeNo { get; set; }
        string StatisticSickAsDaysTypeNo { get; set; }
        string StatisticRemainingLeaveAsDaysTypeNo { get; set; }
        string StatisticWorkAccountTypeNo { get; set; }
        /// <summary>
        /// These four Checked flags mirror the four TypeNo strings above by name; keep both lists
        /// in step when adding a statistic.
        /// </summary>
        bool StatisticLeaveAsDaysTypeNoChecked { get; set; }
        bool StatisticSickAsDaysTypeNoChecked { get; set; }
        bool StatisticRemainingLeaveAsDaysTypeNoChecked { get; set; }
        bool StatisticWorkAccountTypeNoChecked { get; set; }
        bool BookMissingButPaidWorkTimesToPaidOvertime { get; set; }
    }
}
