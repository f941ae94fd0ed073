/*
 * Groups configuration contracts: cost center codes, document store size limits, recording
 * settings with a project name template, salary export options, an export type choice and
 * month-end approval flags. All are property bags; the only logic is the extension that turns the
 * project name template into a concrete name.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    [Serializable]
    [DataContract]
    public class CostCenterDto
    {
        [DataMember]
        public string SicknessCostcenter { get; set; }

        [DataMember]
        public string LeaveCostcenter { get; set; }

        [DataMember]
        public string OfficialBankHolidayCostcenter { get; set; }

        [DataMember]
        public string SpecialLeaveCostCenter { get; set; }

        [DataMember]
        public string CorrectionCostCenter { get; set; }
    }

    [Serializable]
    [DataContract]
    public class DocumentStoreConfigurationDto
    {
        [DataMember]
        public Int32 MaxDatabaseSizeGB { get; set; }

        [DataMember]
        public Int32 MaxFileSizeMB { get; set; }
    }

    [Serializable]
    [DataContract]
    public class GlobalRecordingSettingsDto
    {
        [DataMember(Order = 570)]
        public bool IsAdHocProjectCreationAllowed { get; set; }

        [DataMember(Order = 570)]
        public string ProjectNameTemplate { get; set; }
    }

    public static class GlobalRecordingSettingsDtoHelper
    {
        /// <summary>
        /// Rewrites {BARCODE} to composite-format slot 0 and every {NOW prefix to slot 1, then
        /// formats with the barcode and local DateTime.Now, so a format suffix survives:
        /// "P-{BARCODE}-{NOW:yyyy}" with barcode "123" gives "P-123-" followed by the current year.
        /// A null template throws NullReferenceException, and other braces are parsed by
        /// string.Format, so an unbalanced one throws FormatException.
        /// </summary>
        public static string ReplaceProjectNameTemplate(this GlobalRecordingSettingsDto settings, string barcode)
        {
            return string.Format(
                settings.ProjectNameTemplate.Replace("{BARCODE}", "{0}").Replace("{NOW", "{1"),
                barcode,
                DateTime.Now
            );
        }
    }

    [DataContract]
    public class GlobalSalaryExportDto : SalaryExportDto
    {
        [DataMember]
        public TellaLin.Enums.Configuration.SalaryExportTarget ExportTarget { get; set; }

        [DataMember]
        public TellaLin.Enums.Configuration.SalaryExportType ExportType { get; set; }

        /// <summary>
        /// These Order values put the statistic fields after the unordered ExportTarget and
        /// ExportType; fields sharing Order 480 serialize alphabetically among themselves, and
        /// Order 540 comes last.
        /// </summary>
        [DataMember(Order = 461)]
        public string StatisticLeaveAsDaysTypeNo { get; set; }

        [DataMember(Order = 480)]
        public string StatisticSickAsDaysTypeNo { get; set; }

        [DataMember(Order = 480)]
        public string StatisticRemainingLeaveAsDaysTypeNo { get; set; }

        [DataMember(Order = 480)]
        public string StatisticWorkAccountTypeNo { get; set; }

        [DataMember(Order = 480)]
        public bool StatisticLeaveAsDaysTypeNoChecked { get; set; }

        [DataMember(Order = 480)]
        public bool StatisticSickAsDaysTypeNoChecked { get; set; }

        [DataMember(Order = 480)]
        public bool StatisticRemainingLeaveAsDaysTypeNoChecked { get; set; }

        [DataMember(Order = 480)]
        public bool StatisticWorkAccountTypeNoChecked { get; set; }

        [DataMember(Order = 540)]
        public bool BookMissingButPaidWorkTimesToPaidOvertime { get; set; }
    }

    [Serializable]
    [DataContract]
    public class INSoftwareDto
    {
        [DataMember]
        public TellaLin.Enums.Configuration.INExportType INExportType { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MonthEndClosingSettingsDto
    {
        [DataMember]
        public bool HasGlobalProjectTimesApproval { get; set; }

        [DataMember]
        public bool HasGlobalAttendanceTimesApproval { get; set; }
    }
}
