/*
 * Base shared by many report interfaces here: a Guid Id and an IsNew flag, plus custom fields from
 * ICustomFields.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportEntity : ICustomFields
    {
        Guid Id { get; }
        bool IsNew { get; }
    }
}
