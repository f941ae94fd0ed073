/*
 * Derives a recording mode from two watcher flags. Complex wins whenever breaks are not separate
 * entries; otherwise PreventManualStopRecording selects Orwell over Simple.
 */
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    public static class RecordingModeExtension
    {
        public static RecordingMode EvaluateRecordingMode(this ITpWatcherSettings settings)
        {
            if (!settings.RecordBreakTimeAsSeparateEntries)
            {
                return RecordingMode.Complex;
            }

            if (settings.PreventManualStopRecording)
            {
                return RecordingMode.Orwell;
            }

            return RecordingMode.Simple;
        }
    }
}
