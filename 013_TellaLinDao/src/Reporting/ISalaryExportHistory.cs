using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.Groups;

namespace TellaLin.Dao.Reporting
{
    /// <summary>
    /// Entity interface for managing salary exports
    /// </summary>
    public interface ISalaryExportHistory : IAuditEntity
    {
        /// <summary>
        /// Type of export e.g for time accounting
        /// </summary>
        SalaryExportHistoryType ExportType { get; set; }

        /// <summary>
        /// Fiter for date when the period is still relevant dfor prepayenet. 
        /// </summary>
        DateTime ReportedDate { get; set; }

        /// <summary>
        /// Group that filtering which users from a group or parent group are relevant for the export
        /// </summary>
        GroupType GroupType { get; set; }

        /// <summary>
        /// Group Id
        /// </summary>
        Guid GroupId { get; set; }
        
        /// <summary>
        /// Readable name of the group
        /// </summary>
        string GroupName { get; set; }
    }
}
