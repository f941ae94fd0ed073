/*
 * Read-only audit log record that is an IReportEntity with custom fields. It adds a time, a start
 * and end date, an account type, a principal and an identity each given by id and name, a title, a
 * description, a nullable group id, and origin and fault text.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportAuditDataLog : IReportEntity, ICustomFields
    {

        DateTime Time { get; }
        DateTime StartDate { get; }
        DateTime EndDate { get; }
        UserAccountType UserAccountType { get; }
        Guid PrincipalId { get; }
        string PrincipalName { get; }
        Guid IdentityId { get; }
        String IdentityName { get; }
        string Title { get; }
        string Description { get; }
        Guid? GroupId { get; }

        string Origin { get; }
        string Fault { get; }

    }
}
