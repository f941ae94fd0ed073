/*
 * Holds two attendance flags in a plain serializable object that implements IAttendanceSettings.
 */
namespace TellaLin.Dao.Settings {
	using PrilaVia;
	using System;

	[Serializable]
	public class AttendanceSettingsStub : IAttendanceSettings {
		public bool ShowStaffOnlyInCoverage { get; set; }
		public bool FinishWorkByManuallyBooking { get; set; }
	}
}
