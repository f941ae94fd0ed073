/*
 * Describes a change to one audited object: its Modification, type, id, display name and extra
 * info. IReportEntity and ICustomFields are also reached through IReportAuditDataLog, so listing
 * them again adds no members.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Core;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportAuditObjectModification : IReportEntity, ICustomFields, IReportAuditDataLog
    {
        Modification ObjectModification { get; }
        string ObjectType { get; }
        Guid ObjectId { get; }
        string ObjectDisplayName { get; }
        string AdditionalInfo { get; }
    }
}
