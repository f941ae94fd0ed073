using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Service.Implementation;
using TellaLin.AppServer.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using PrilaVia.Utils;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using Xunit;

namespace TellaLin.AppServer.Tests
{
    /// <summary>Two tenants on this machine, told apart by port, as several portals here are.</summary>
    public sealed class Tenants : MandantenConfigHandler
    {
        // The handler first reads dbConnections.json, whose connection strings the technical accounts decrypt.
        static Tenants() => TechnicalAccounts.InitBindings();

        public Tenants() : base(new JsonFileHandler(), IoC.TechLogService)
        {
            MandantenConfigurationList = new MandantenConfigurationList
            {
                Configurations = new List<MandantenConfiguration>
                {
                    new MandantenConfiguration { CustomerToken = "default", ApplicationBaseUrl = "http://127.0.0.1:8080" },
                    new MandantenConfiguration { CustomerToken = "second", ApplicationBaseUrl = "http://127.0.0.1:8091/", ConnectionString = "Data Source=127.0.0.1,9;Initial Catalog=Second;User ID=sa;Password=secret" },
                },
            };
        }
    }

    /// <summary>006's module service in this process, bound as the portal binds it, with its tenants.</summary>
    public sealed class ModuleServiceHost : IDisposable
    {
        private readonly ServiceHost host;

        public ModuleServiceHost()
        {
            SelveBexServiceLocator.Init();
            TellaLin.Business.Factory.Init();
            IoC.Kernel.Rebind<IModuleUpdateProvider>().To<ModuleUpdateProvider>().InSingletonScope();
            IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(new Tenants());

            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            BaseUrl = $"http://127.0.0.1:{((System.Net.IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            host = new ServiceHost(typeof(ModuleServiceImpl));
            host.AddServiceEndpoint(typeof(IModuleService), new WSHttpBinding(SecurityMode.None), BaseUrl + "/Api/TpModules.svc");
            host.Open();
        }

        public string BaseUrl { get; }

        public void Dispose() => host.Close();
    }

    public class ModuleServiceRuleTests : IClassFixture<ModuleServiceHost>
    {
        private readonly ModuleServiceHost server;

        public ModuleServiceRuleTests(ModuleServiceHost server)
        {
            this.server = server;
        }

        /// <summary>
        /// CheckLocalCall lets in callers from this machine; behind a proxy on this machine the last
        /// address of X-Forwarded-For is the caller.
        /// </summary>
        [Theory]
        [InlineData(null, null)]
        [InlineData("127.0.0.1", null)]
        [InlineData("203.0.113.5, 127.0.0.1", null)]
        [InlineData("203.0.113.5", "203.0.113.5")]
        [InlineData("127.0.0.1, 198.51.100.7", "198.51.100.7")]
        public void CheckLocalCall_LetsInLocalCallersOnly(string forwardedFor, string refusedAddress)
        {
            var client = new TellaLinInstance(new Uri(server.BaseUrl)).CreateModuleService();
            TpModuleService.IsMandantRegisteredResponse answer;
            using (new OperationContextScope((IContextChannel)((ClientBase<TpModuleService.IModuleService>)client).InnerChannel))
            {
                if (forwardedFor != null)
                {
                    var http = new HttpRequestMessageProperty();
                    http.Headers["X-Forwarded-For"] = forwardedFor;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                }

                answer = client.ExecuteWithCleanup(s => s.IsMandantRegistered(new TpModuleService.IsMandantRegisteredRequest(new TpAuthentication { CustomerToken = "second" })));
            }

            Assert.Equal(refusedAddress == null, answer.IsMandantRegisteredResult);
            Assert.Equal(refusedAddress == null ? null : "API call is only allowed from local ip address. Used ip address: " + refusedAddress, answer.fault?.Message);
        }

        /// <summary>
        /// Without a SQL Server the backup ends in SqlClient's network fault. Neither SqlClient's
        /// start-up (kernel32) nor its network interface fails in a way that a timer or finalizer
        /// would later throw again and end the process.
        /// </summary>
        [Fact]
        public void BackupDatabase_WithoutSqlServer_EndsInTheConnectionFault()
        {
            var answer = new TellaLinInstance(new Uri(server.BaseUrl)).CreateModuleService().ExecuteWithCleanup(s => s.BackupDatabase(new TpModuleService.BackupDatabaseRequest(new TpAuthentication { CustomerToken = "second", TpUser = TellaLin.Business.StandIn.CoreAuth.TechnicalUser, TpHashedPwd = TellaLin.Business.StandIn.CoreAuth.TechnicalPasswordHash() }, "second")));

            Assert.Equal("Failed to connect to server 127.0.0.1,9.", answer.BackupDatabaseResult.InnerFault.Message);
            Assert.StartsWith("A network-related or instance-specific error", answer.BackupDatabaseResult.InnerFault.InnerFault.Message);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>Backups are for the technical account: without a sign-in none is tried.</summary>
        [Fact]
        public void BackupDatabase_WithoutSignIn_IsRefused()
        {
            var answer = new TellaLinInstance(new Uri(server.BaseUrl)).CreateModuleService().ExecuteWithCleanup(s => s.BackupDatabase(new TpModuleService.BackupDatabaseRequest(new TpAuthentication(), "second")));

            Assert.Equal(TellaLin.Module.Infrastructure.ModuleResources.NoLogonName, answer.BackupDatabaseResult.Message);
        }

        /// <summary>The tenant of a request is found by host and port of its URL, whatever the path.</summary>
        [Theory]
        [InlineData("http://127.0.0.1:8080/Api/TpAuth.svc", "default")]
        [InlineData("https://127.0.0.1:8091/WinApi/TpWinAuth.svc", "second")]
        [InlineData("http://localhost:8080/", null)]
        public void TenantLookupByUrl_GoesByHostAndPort(string url, string customerToken)
        {
            var tenants = new Tenants();

            if (customerToken == null)
            {
                Assert.Equal("http://localhost:8080", Assert.Throws<MandantNotFoundException>(() => tenants.GetMandantenConfigByUrl(new Uri(url))).RequestAuthority);
            }
            else
            {
                Assert.Equal(customerToken, tenants.GetMandantenConfigByUrl(new Uri(url)).CustomerToken);
            }
        }
    }
}
