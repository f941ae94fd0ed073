// Stand-in for the product's core server (not in these files): the time entries, active
// (running) entries, logging settings and attendance states it keeps in CoreServer.json.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Enums.Reporting;

    public partial class CoreData
    {
        /// <summary>Finished time entries of all users.</summary>
        public List<TimeEntryDto> TimeEntries { get; set; } = new List<TimeEntryDto>();

        /// <summary>The running entry of each user (at most one per user).</summary>
        public List<ActiveTimeEntryDto> ActiveTimeEntries { get; set; } = new List<ActiveTimeEntryDto>();

        /// <summary>The logging settings each user saved.</summary>
        public List<UserLoggingSettings> LoggingSettings { get; set; } = new List<UserLoggingSettings>();

        /// <summary>The attendance state last set for each user.</summary>
        public List<UserAttendanceState> AttendanceStates { get; set; } = new List<UserAttendanceState>();
    }

    public class UserLoggingSettings
    {
        public Guid UserId { get; set; }

        public LoggingSettingsDto Settings { get; set; }
    }

    public class UserAttendanceState
    {
        public Guid UserId { get; set; }

        public AttendanceState AttendanceState { get; set; }

        /// <summary>When the state was set (the informational change time, else the server time).</summary>
        public DateTime ChangeTime { get; set; }
    }
}
