/*
 * Carries one settable flag, ForceServerUpdate, which defaults to false.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateClientContextEvent
    {
        public bool ForceServerUpdate { get; set; }
    }
}
