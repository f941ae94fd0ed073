/*
 * Serializable logging settings: a user id, a flag that stops the default break, and a project
 * sort order.
 */
namespace TellaLin.Dao.Settings {
	using System;
	using TellaLin.Enums.Projects;

	[Serializable]
	public class LoggingSettingsStub : ILoggingSettings {
		public Guid UserId { get; set; }
		public Boolean PreventDefaultBreak { get; set; }
		public ProjectSorting ProjectSorting { get; set; }
	}
}
