/*
 * Read-only attendance record for a user and a date, carrying an AttendanceState; all log-on and
 * log-off times are nullable and may be absent.
 */
using System;
using TellaLin.Enums.Reporting;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportAttendance
    {

        Guid UserId { get; }
        string SaveAsName { get; }
        DateTime Date { get; }
        AttendanceState AttendanceState { get; }
        DateTime? LastLogOn { get; }
        DateTime? LastLogOff { get; }
        string SpecialInformation { get; }
        DateTime? LogonOfNextEntry { get; }
        DateTime? LogoffOfCurrentEntry { get; }

    }

}
