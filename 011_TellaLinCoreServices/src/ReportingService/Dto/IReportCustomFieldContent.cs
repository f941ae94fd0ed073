/*
 * Links a ParentId and a CustomFieldId to a string TechnicalValue, with the audit stamps of
 * IReportAuditEntity.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportCustomFieldContent : IReportAuditEntity
    {
        Guid ParentId { get; }
        Guid CustomFieldId { get; }
        string TechnicalValue { get; }
    }
}
