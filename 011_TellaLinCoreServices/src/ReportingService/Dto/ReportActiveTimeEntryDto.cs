/*
 * Data contract that adds break times, an optional lock time, the current work time and a logging
 * state to a report time entry.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// IsReference keeps object identity, so an instance reached twice in one graph is written once
    /// and then referenced.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ReportActiveTimeEntryDto : ReportTimeEntryDto, IReportActiveTimeEntry
    {
        [DataMember]
        public DateTime BreakStartTime { get; set; }

        [DataMember]
        public DateTime BreakEndTime { get; set; }

        [DataMember]
        public DateTime? LockTime { get; set; } // do not use 'Lock' for compatibility reasons (access)

        [DataMember]
        public double CurrentWorktime100 { get; set; }

        [DataMember]
        public TimeEntryLoggingState LoggingState { get; set; }
    }
}
