/*
 * Describes the application server's configuration as ServerSettings implements it: folder paths,
 * proxy, culture, logon and e-mail options, plus access to the underlying registry. Methods taking
 * a customerToken read or write a value scoped to one customer, and the token is optional for the
 * getters.
 */
using System.Globalization;
using System.Net;
using PrilaVia.Utils.Registry;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface IApplicationServerSettings
    {
        string ClientDownloadUrl { get; }
        string ModuleFolder { get; }
        string DownloadFolder { get; }
        string BackupFolder { get; }
        string CacheFolder { get; }
        int ModuleCacheTime { get; }
        string LogsFolder { get; }
        ProxySettings GetProxySettings(string customerToken = null);
        /// <summary>
        /// The returned flag tells whether the new settings differed from the stored ones.
        /// </summary>
        bool SetProxySettings(string customerToken, ProxySettings proxySettings);
        WebProxy GetWebProxy();
        CultureInfo GetCultureInfo(string customerToken);
        string UpdateEmailAddress { get; }
        IRegistry Registry { get; }
        string EmailOfApplicationServerAdmin { get; }
        bool AllowLogonOnlyInLocalNetwork { get; }
        bool SendEmailOnLogon { get; }
        string LocalIps { get; }
        string CryptKey { get; }
        LogonMethod GetEmployeeLogonMethod(string customerToken = null);
        void SetEmployeeLogonMethod(string customerToken, LogonMethod logonMethod);
        bool GetExperimentalFeatures(string customerFeatureName, string customerToken = null);
    }
}
