namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    /// <summary>
    /// Proxy settings of the server or of one customer; compared by value to see whether they changed.
    /// </summary>
    public record ProxySettings(bool UseProxy, bool UseProxyAuthentication, bool BypassProxyOnLocal, string ProxyUser, string ProxyPassword, string ProxyServer, int ProxyPort);
}
