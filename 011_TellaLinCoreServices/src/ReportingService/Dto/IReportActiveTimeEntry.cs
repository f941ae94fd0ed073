/*
 * Extends IReportTimeEntry with read-only break start and end times, a nullable lock time, a
 * CurrentWorktime100 value and a logging state.
 */
using System;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportActiveTimeEntry : IReportTimeEntry
    {

        DateTime BreakStartTime { get; }
        DateTime BreakEndTime { get; }
        DateTime? LockTime { get; }
        double CurrentWorktime100 { get; }
        TimeEntryLoggingState LoggingState { get; }

    }

}
