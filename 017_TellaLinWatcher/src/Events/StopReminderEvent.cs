/*
 * Empty message; receivers act purely on its type.
 */
namespace TellaLin.Watcher.Events
{
    public class StopReminderEvent
    {
        public StopReminderEvent()
        {
        }
    }
}
