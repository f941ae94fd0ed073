/*
 * Serializable entity holding two global approval flags used at month-end closing, one for project
 * times and one for attendance times.
 */
namespace TellaLin.Dao.Settings {
	using System;
	using TellaLin.Module.Infrastructure.DatabaseProvider;

	[Serializable]
	public class MonthEndClosingSettingsStub : EntityStub, IMonthEndClosingSettings {

		public bool HasGlobalProjectTimesApproval { get; set; }
		public bool HasGlobalAttendanceTimesApproval { get; set; }
	}
}
