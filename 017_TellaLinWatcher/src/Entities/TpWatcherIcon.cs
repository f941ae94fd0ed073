/*
 * Three icon placements with explicit values 0, 1 and 2.
 */
namespace TellaLin.Watcher.Entities
{
    public enum TpWatcherIcon
    {
        TaskBar = 0,
        SysTray = 1,
        Hidden = 2
    }
}
