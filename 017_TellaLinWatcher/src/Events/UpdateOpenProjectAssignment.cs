/*
 * Request to refresh open project assignments; ForceServerUpdate is true unless the caller passes
 * false.
 */
namespace TellaLin.Watcher.Events
{
    public class UpdateOpenProjectAssignment
    {
        public UpdateOpenProjectAssignment(bool forceServerUpdate = true)
        {
            ForceServerUpdate = forceServerUpdate;
        }

        public bool ForceServerUpdate { get; }
    }
}
