/*
 * Declares per-user watcher settings stored as an entity. They cover reminder and inactivity
 * thresholds, switches for automatic logging, manual stopping and separate break entries, rounding
 * precision, a default project and task with a DefaultProjectMode, and a GPSTracking mode.
 */
using System;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Settings;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
    public interface ITpWatcherSettings : IEntity
    {
        /// <summary>
        /// Whole minutes as an int, while AcceptedTimeOfInactivity is a double with no unit in its
        /// name.
        /// </summary>
        int RemaindUserAfterMinutes { get; set; }

        double AcceptedTimeOfInactivity { get; set; }

        bool RemaindUserAfterTimeSpanActivated { get; set; }

        bool AutomaticStartEndLogging { get; set; }

        bool PreventManualStopRecording { get; set; }

        bool RecordBreakTimeAsSeparateEntries { get; set; }

        int RoundPrecisionInMinutes { get; set; }

        Guid DefaultProjectId { get; set; }

        Guid DefaultTaskId { get; set; }

        DefaultProjectMode DefaultProjectMode { get; set; }

        Guid UserId { get; set; }

        GPSTracking GPSTracking { get; set; }
    }
}
