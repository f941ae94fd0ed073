namespace TellaLin.Module.Infrastructure.Core
{
    /// <summary>
    /// Client connection mode: default, intranet or secure (SSL).
    /// </summary>
    public enum ClientSetting
    {
        Default,
        Intranet,
        Ssl
    }
}
