using PrilaVia.Utils.Registry;

namespace TellaLin.Watcher.Entities
{
	/// <summary>
	/// Display and logon-screen options of the watcher window; changes persist only after Save.
	/// </summary>
	public interface IRegWatcherSettings
	{
		string PinStyle { get; set; }
		int ActiveScreen { get; set; }
		string DockedTo { get; set; }
		int Opacity { get; set; }
		int SlideInLatency { get; set; }
		int AnimationDuration { get; set; }
		string WatcherIcon { get; set; }
		bool IsCustomerAvailableAtLogonScreen { get; set; }
		bool IsDescriptionAvailableAtLogonScreen { get; set; }

		void Save();

		/// <summary>
		/// Reads the stored values back, dropping any that were set but not saved.
		/// </summary>
		void ReadEntries();
	}
}
