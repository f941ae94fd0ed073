/*
 * Carries no data; the message type is the whole signal.
 */
namespace TellaLin.Watcher.Events
{
    public class SlideOutEvent
    {
        public SlideOutEvent()
        {
        }
    }
}
