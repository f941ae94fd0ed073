/*
 * Message carrying a watcher settings object for receivers to apply; the reference is set once at
 * construction.
 */
namespace TellaLin.Watcher.Events
{
    using TellaLin.Watcher.Entities;

    public class ApplyWatcherSettingsEvent
    {
        public ApplyWatcherSettingsEvent(IRegWatcherSettings settings)
        {
            Settings = settings;
        }

        public IRegWatcherSettings Settings { get; private set; }
    }
}
