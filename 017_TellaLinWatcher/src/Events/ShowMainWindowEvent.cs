/*
 * Parameterless message; receivers react to its type alone.
 */
namespace TellaLin.Watcher.Events
{
    public class ShowMainWindowEvent
    {
        public ShowMainWindowEvent()
        {
        }
    }
}
