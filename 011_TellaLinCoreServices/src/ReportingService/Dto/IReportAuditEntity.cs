/*
 * Adds creation and last-update stamps to a report entity: each pairs a user Guid with a DateTime,
 * and both users also come as strings.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportAuditEntity : IReportEntity, ICustomFields
    {
        Guid CreatedBy { get; }
        DateTime Created { get; }
        Guid LastUpdateBy { get; }
        DateTime LastUpdate { get; }
        string CreatedByUser { get; }
        string LastUpdateByUser { get; }
    }
}
