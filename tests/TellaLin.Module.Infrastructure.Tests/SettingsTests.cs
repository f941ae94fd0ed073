/*
 * Checks that the server, service and technical account settings taken from the IoC kernel write
 * their values into TellaLin.ini, and per tenant into TellaLin.<token>.ini, and read them back
 * after the INI cache is cleared. A second test starts from a nearly empty INI to show which
 * defaults apply when a key is missing.
 */
using System.Globalization;
using System.IO;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Module.Infrastructure.Configuration;
using Xunit;
using static TellaLin.Module.Infrastructure.Tests.ProgramDataFolder;

namespace TellaLin.Module.Infrastructure.Tests
{
    [Collection(nameof(ProgramDataFolder))]
    public class SettingsTests
    {
        [Fact]
        public void ServerServiceAndAccountSettings_AreWrittenToAndReadFromTheIniFile()
        {
            // Reset(null) deletes every file, so each setting below starts absent and is created
            // by its first write.
            Reset(null);
            var server = IoC.Kernel.Get<ServerSettings>();
            var service = IoC.Kernel.Get<ServiceSettings>();
            var accounts = IoC.Kernel.Get<ITechnicalAccounts>();

            var proxy = new ProxySettings(true, true, false, "user", "pwd", "proxy.local", 3128);
            // The setter reports whether anything changed: the first call writes, the second with
            // equal values does not.
            Assert.True(server.SetProxySettings(null, proxy));
            Assert.False(server.SetProxySettings(null, proxy));
            // Culture and logon method take a customer token and go to that tenant's own INI file.
            server.SetCultureInfo("acme", new CultureInfo("fr"));
            server.SetEmployeeLogonMethod("acme", LogonMethod.EmployeeLogonName);
            service.AuthenticationPort = 8443;
            service.AuthenticationCertificate = "AB12CD";
            // Asking for a module's key stores one in [Accounts] when none exists; the same key
            // comes back after the cache is cleared.
            var key = accounts.GetModulePasswordKey("TpCoreDb");

            var ini = File.ReadAllText(IniFile);
            Assert.Contains("[ApplicationServer]", ini);
            Assert.Contains("ProxyServer=proxy.local", ini);
            Assert.Contains("[CoreServices]", ini);
            Assert.Contains("AuthenticationPort=8443", ini);
            Assert.Contains("[Accounts]", ini);
            Assert.Contains("TpCoreDb=" + key, ini);
            Assert.Contains("SystemCulture=fr", File.ReadAllText(Path.Combine(Folder, "TellaLin.acme.ini")));

            // Without clearing the cache, the reads below could come from memory instead of the
            // files.
            ClearCache();
            Assert.Equal(proxy, server.GetProxySettings());
            Assert.Equal("fr", server.GetCultureInfo("acme").TwoLetterISOLanguageName);
            Assert.Equal(LogonMethod.EmployeeLogonName, server.GetEmployeeLogonMethod("acme"));
            Assert.Equal(8443, service.AuthenticationPort);
            Assert.Equal("AB12CD", service.AuthenticationCertificate);
            Assert.Equal(key, accounts.GetModulePasswordKey("TpCoreDb"));
        }

        [Fact]
        public void MissingSettings_FallBackToDefaults()
        {
            // BackupFolder=! reads back as an empty string.
            Reset("[ApplicationServer]\nBackupFolder=!\nSystemCulture=en\n");
            var server = IoC.Kernel.Get<IApplicationServerSettings>();
            var service = IoC.Kernel.Get<ServiceSettings>();

            Assert.Equal(string.Empty, server.BackupFolder);
            // No TellaLin.other.ini exists, so the culture comes from SystemCulture in the main
            // file.
            Assert.Equal("en", server.GetCultureInfo("other").TwoLetterISOLanguageName);
            Assert.Equal(LogonMethod.EmployeeProposal, server.GetEmployeeLogonMethod("other"));
            // With no key set, the module cache time is 12 * 60 = 720.
            Assert.Equal(12 * 60, server.ModuleCacheTime);
            Assert.True(server.AllowLogonOnlyInLocalNetwork);
            Assert.True(service.UseFallbackLogin);
            Assert.False(service.UseIntegratedWindowsAuthSsl);
        }
    }
}
