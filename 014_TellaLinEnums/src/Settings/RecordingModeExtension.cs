namespace TellaLin.Enums.Settings
{
    public static class RecordingModeExtension
    {
        /// <summary>
        ///     Should break entries be saved as a standalone entry, if off breaks will be saved within working time
        /// </summary>
        public static bool RecordBreakTimeAsSeparateEntries(this RecordingMode mode)
        {
            // Every other mode keeps breaks inside the working time entry.
            return mode == RecordingMode.Simple || mode == RecordingMode.Orwell;
        }

        /// <summary>
        ///     Prevent a manual stop of a running recording
        /// </summary>
        public static bool PreventManualStopRecording(this RecordingMode mode)
        {
            return mode == RecordingMode.Orwell;
        }

        /// <summary>
        ///     Should break automatic starting, ending of working time be logged
        /// </summary>
        public static bool AutomaticStartEndLogging(this RecordingMode mode, bool userDecision)
        {
            // Orwell mode always logs; every other recording mode returns the user's decision
            // unchanged.
            return mode == RecordingMode.Orwell || userDecision;
        }
    }
}
