namespace TellaLin.Wpf.Common.UI.Service
{
    /// <summary>
    /// Base of the client-side services.
    /// </summary>
    public abstract class ClientServiceBase
    {
    }
}
