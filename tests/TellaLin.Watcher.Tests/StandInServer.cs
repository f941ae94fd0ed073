using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Service.Implementation;
using TellaLin.Business.StandIn;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Watcher.Core;

namespace TellaLin.Watcher.Tests
{
    /// <summary>
    /// The core server stand-in's services in this process on 127.0.0.1, bound as the app server
    /// (wsHttp) and the Windows-auth host (basicHttp) bind them, with their data in a temporary
    /// folder; and the Watcher's client side as its start-up joins it: the tenant configuration,
    /// the service locator's bindings and the server URL. TpWatcherServiceLocator.Init itself
    /// reads the client registry, whose members name WPF types, which Mono cannot load.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public StandInServer()
        {
            // Display settings and the heartbeat go to %AppData%\TellaLin\TellaLin.ini.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            CoreStore.Folder = Folder;
            MappingDefinitions.Init();

            BaseUrl = $"http://127.0.0.1:{FreePort()}";
            Host(typeof(TpAuthenticationServiceImpl), typeof(TellaLin.Core.Services.AuthenticationService.ITpAuthenticationService), "/Api/TpAuth.svc");
            Host(typeof(TimeEntryLoggingServiceImpl), typeof(TellaLin.Core.Services.TimeEntryLoggingService.ITimeEntryLoggingService), "/Api/TpLogging.svc");
            Host(typeof(TimeEntryServiceImpl), typeof(TellaLin.Core.Services.TimeEntryService.ITimeEntryService), "/Api/TpTimeEntries.svc");
            Host(typeof(CustomFieldServiceImpl), typeof(TellaLin.Core.Services.CustomFieldService.ICustomFieldService), "/Api/TpCustomFields.svc");
            Host(typeof(UserProfileServiceImpl), typeof(TellaLin.Core.Services.ProfileService.IUserProfileService), "/Api/TpUserProfiles.svc");
            Host(typeof(TpWinAuthenticationServiceImpl), typeof(TellaLin.Core.Services.AuthenticationService.ITpWinAuthenticationService), "/WinApi/TpWinAuth.svc",
                new BasicHttpBinding(BasicHttpSecurityMode.None));
            // The server finds the tenant of a call by the address it came to; its connection
            // string is kept encrypted with the technical accounts' key.
            TechnicalAccounts.InitBindings();
            IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(new OneTenant(BaseUrl));

            IoC.Kernel.Bind<IMandantenConfiguration>().To<TellaLin.Core.Wcf.Client.ClickOnceClientMandantenConfiguration>().InSingletonScope();
            new ServiceLocator().InitServiceBindings(ClientSetting.UnEncrypted);
            SetServerUrl(BaseUrl + "/");
        }

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "watcher-tests-" + Guid.NewGuid().ToString("N"));

        public string BaseUrl { get; }

        /// <summary>A stored user with the password "secret" and the authentication the Watcher sends for them.</summary>
        public TpAuthentication NewUser(string logonName)
        {
            CoreStore.Write(d => d.Users.Add(new UserRecord
            {
                Id = Guid.NewGuid(), LogonName = logonName, UserName = logonName, Md5PassHash = Crypt.ComputeMd5Hash("secret"), IsActive = true,
            }));
            return new TpAuthentication("en", string.Empty, logonName, Crypt.ComputeMd5Hash("secret"), "PC");
        }

        /// <summary>A stored project every user may book on.</summary>
        public Guid NewProject(string name)
        {
            var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = name, ProjectLifeCycle = ProjectLifeCycle.Active, ProjectAvailability = ProjectAvailability.AvailableForAll };
            CoreStore.Write(d => d.Projects.Add(project));
            return project.Id;
        }

        public void Dispose()
        {
            foreach (var host in hosts)
            {
                host.Abort();
            }

            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Mono finds a client's contract by scanning the loaded assemblies in load order, and
        /// cannot list the types of the Watcher's, which name WPF types: the client library is
        /// loaded before the Watcher is (this method is compiled apart from the constructor).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetServerUrl(string url) => TpWatcherServiceLocator.SetServiceBaseUrl(url);

        private void Host(Type service, Type contract, string path, Binding binding = null)
        {
            var host = new ServiceHost(service, new Uri(BaseUrl + path));
            host.AddServiceEndpoint(contract, binding ?? new WSHttpBinding(SecurityMode.None), string.Empty);
            host.Open();
            hosts.Add(host);
        }

        private static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The tenant of the calls to this server; the app server reads it from dbConnections.json.</summary>
        private sealed class OneTenant : IMandantenConfigHandler
        {
            private readonly MandantenConfiguration tenant;

            public OneTenant(string baseUrl)
            {
                tenant = new MandantenConfiguration { CustomerToken = "default", ApplicationBaseUrl = baseUrl };
            }

            public event Action OnMandantenteConfigurationUpdate { add { } remove { } }

            public IMandantenConfiguration GetMandantenConfigByUrl(Uri url) =>
                url.Authority == new Uri(tenant.ApplicationBaseUrl).Authority ? tenant : throw new MandantNotFoundException(url.ToString());

            public IMandantenConfiguration GetConfigurationByCustomerToken(string customerToken) =>
                customerToken == tenant.CustomerToken ? tenant : throw new MandantNotFoundException(customerToken);

            public string GetDbConnectionStringByCustomerToken(string customerToken) => throw new NotSupportedException();
            public bool IsCustomerTokenRegistered(string customerToken) => throw new NotSupportedException();
            public string GetDbConnectionStringByUrl(Uri url, out string customerToken) => throw new NotSupportedException();
            public List<IMandantenConfiguration> GetAllMandantenConfigs() => throw new NotSupportedException();
            public void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config) => throw new NotSupportedException();
            public void EditMandantenConfiguration(IMandantenConfiguration config) => throw new NotSupportedException();
            public void DeleteMandantenConfiguration(string customerToken) => throw new NotSupportedException();
            public void Initialize() => throw new NotSupportedException();
        }
    }
}
