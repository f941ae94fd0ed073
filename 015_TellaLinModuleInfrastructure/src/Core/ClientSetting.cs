namespace TellaLin.Module.Infrastructure.Core
{
    /// <summary>
    /// Client connection mode: default, intranet or secure (SSL).
    /// </summary>
    public enum ClientSetting
    {
        Default,
        // Callers' names for the same values: None is what default(ClientSetting) gives;
        // 017 passes UnEncrypted / Encrypted for an http / https base address.
        None = Default,
        Intranet,
        Ssl,
        UnEncrypted = Intranet,
        Encrypted = Ssl
    }
}
