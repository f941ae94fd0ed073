/*
 * Pairs a user, given by id, logon name, name, email and UserRights, with a covered user given by
 * the same fields except rights.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportLeadingUser : IReportEntity
    {
        Guid UserId { get; }
        String LogonName { get; }
        String UserName { get; }
        String Email { get; }
        UserRights Rights { get; }

        Guid CoveredUserId { get; }
        String CoveredLogonName { get; }
        String CoveredUserName { get; }
        String CoveredEmail { get; }

    }
}
