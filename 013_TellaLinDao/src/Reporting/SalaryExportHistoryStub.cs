/*
 * Audited entity recording a salary export: its type, reported date and the group it covered, by
 * type, id and name. Reporting SalaryExportStub entries refer to one through ExportHistoryId.
 */
namespace TellaLin.Dao.Reporting
{
    using System;

    using TellaLin.Enums.Groups;
    using TellaLin.Enums.Reporting;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class SalaryExportHistoryStub : AuditEntityStub, ISalaryExportHistory
    {
        public SalaryExportHistoryType ExportType { get; set; }

        public DateTime ReportedDate { get; set; }

        public GroupType GroupType { get; set; }

        public Guid GroupId { get; set; }

        public string GroupName { get; set; }
    }
}
