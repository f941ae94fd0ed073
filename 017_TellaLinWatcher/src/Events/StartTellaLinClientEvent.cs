/*
 * TpWatcherController fills Error when it cannot start the client.
 */
namespace TellaLin.Watcher.Events
{
    public class StartTellaLinClientEvent
    {
        public string Error { get; set; }
    }
}
