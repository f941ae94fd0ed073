using TellaLin.Wpf.Common.UI.Registry;

namespace TellaLin.Wpf.Common.UI.Configuration.ClientRegistry
{
    /// <summary>
    /// The client's service settings: the CoreServices section of the user's TellaLin.ini.
    /// </summary>
    public class TpServiceSection : RegistryBase
    {
        public TpServiceSection() : base("CoreServices")
        {
        }
    }
}
