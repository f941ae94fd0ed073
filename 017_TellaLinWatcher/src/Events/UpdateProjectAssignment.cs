/*
 * Parameterless message; nothing but its type reaches receivers.
 */
namespace TellaLin.Watcher.Events
{
    public class UpdateProjectAssignment
    {
        public UpdateProjectAssignment()
        {
        }
    }
}
