/*
 * Serializable time-watcher settings for one user: reminder and inactivity limits, rounding, a
 * default project and task, and GPS tracking.
 */
using System;

using TellaLin.Enums.Configuration;
using TellaLin.Enums.Settings;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
	/// <summary>
	/// This class holds the settings.
	/// </summary>
	[Serializable]
	public class TpWatcherSettingsStub : EntityStub, ITpWatcherSettings
	{
		#region TpWatcherSettingsStub implementation

		public int RemaindUserAfterMinutes { get; set; }

		public double AcceptedTimeOfInactivity { get; set; }

        public Boolean RemaindUserAfterTimeSpanActivated { get; set; }

        public Boolean AutomaticStartEndLogging { get; set; }

		/// <summary>
		/// Read by EvaluateRecordingMode. When this is false the mode is Complex, whatever
		/// PreventManualStopRecording says.
		/// </summary>
		public Boolean RecordBreakTimeAsSeparateEntries { get; set; }

		public int RoundPrecisionInMinutes { get; set; }

		public Boolean PreventManualStopRecording { get; set; }

		public Guid DefaultProjectId { get; set; }

		public Guid DefaultTaskId { get; set; }

		public DefaultProjectMode DefaultProjectMode { get; set; }

		public Guid UserId { get; set; }


		public GPSTracking GPSTracking { get; set; }

		#endregion
	}
}
