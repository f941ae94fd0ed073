namespace TellaLin.Dao.Reporting
{
    using System;

    using TellaLin.Enums.Reporting;
    using TellaLin.Enums.Settings;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    /// <summary>
    /// Same class name as the settings SalaryExportStub, but this one is an entity in
    /// TellaLin.Dao.Reporting. Qualify the namespace when both are in scope.
    /// </summary>
    public class SalaryExportStub : EntityStub, ISalaryExport
    {
        public Guid UserId { get; set; }

        public Guid ExportHistoryId { get; set; }

        public DateTime ReportedDate { get; set; }

        public SalaryType SalaryType { get; set; }

        public double? HourlyWage { get; set; }

        public string CostCenter { get; set; }

        public string PersonnelNumber { get; set; }

        public string BookingAccount { get; set; }

        public double Time { get; set; }

        public double? Days { get; set; }
    }
}
