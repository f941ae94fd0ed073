/*
 * Wraps one LoggingSettingsDto passed to the constructor; its private setter is never used
 * afterwards.
 */
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateLoggingSettingsEvent
    {
        public UpdateLoggingSettingsEvent(LoggingSettingsDto settings)
        {
            Settings = settings;
        }

        public LoggingSettingsDto Settings { get; private set; }
    }
}
