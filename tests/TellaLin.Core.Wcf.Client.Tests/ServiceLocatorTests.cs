/*
 * Checks the Ninject bindings that ServiceLocator sets up for ClientSetting.Intranet, and the
 * service delegates resolved from them. The static constructor creates the tenant folder under
 * CommonApplicationData and sets up configuration and service bindings once for the class. Each
 * delegate test opens a WebRequestFor scope that rebinds HttpContextBase to a request URL and
 * IMandantenConfigHandler to a single tenant. The delegate then calls the service found under that
 * tenant's base URL. A request whose authority matches no tenant gives MandantNotFoundException,
 * and no service is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Web;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.Mandant;
using Xunit;

namespace TellaLin.Core.Wcf.Client.Tests
{
    public class ServiceLocatorTests
    {
        static ServiceLocatorTests()
        {
            // The tenant handler watches %ProgramData%\TellaLin; it only reads there.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin"));
            // The bindings are made once for every test in the class, because the kernel is
            // process-wide. Tests only rebind the request context and the tenant handler.
            var locator = new ServiceLocator();
            locator.InitConfigurationBindings();
            locator.InitServiceBindings(ClientSetting.Intranet);
        }

        [Fact]
        public void Delegate_CallsTheServiceOfTheRequestsTenant()
        {
            // A free loopback port lets the service host and the tenant base URL use the same port
            // without clashing with other listeners.
            var baseUrl = $"http://127.0.0.1:{FreePort()}";
            // The service is hosted at the tenant base URL plus /Api/TpCustomFields.svc, which is
            // where the delegate must connect for the call to succeed. ServiceHost accepts an
            // instance here because CustomFieldServer is marked InstanceContextMode.Single.
            using (var host = new ServiceHost(new CustomFieldServer(), new Uri(baseUrl + "/Api/TpCustomFields.svc")))
            {
                host.AddServiceEndpoint(typeof(ICustomFieldService), new BasicHttpBinding(), "");
                host.Open();
                // The request URL and the tenant base URL share scheme, host and port, so the
                // request resolves to this tenant.
                using (new WebRequestFor(new Uri(baseUrl + "/Home/Index"), baseUrl))
                {
                    var answer = default(DateTime);
                    TpFault fault = null;
                    // The delegate hands the client to the lambda. With throwException true any
                    // failure surfaces as an exception, so the asserts below only run after a real
                    // call.
                    IoC.Kernel.Get<CustomFieldServiceDelegate>()(service => answer = service.Sanity(out fault), throwException: true);

                    // Both the return value and the out fault travel over the binding from
                    // CustomFieldServer.Sanity.
                    Assert.Equal(new DateTime(2024, 5, 1), answer);
                    Assert.Equal("sanity", fault.Reason);
                }
            }
        }

        [Fact]
        public void UnknownTenant_IsLoggedOrThrown_AndNoServiceIsCalled()
        {
            // The tenant's base URL points elsewhere, so the request's authority matches no
            // tenant.
            using (new WebRequestFor(new Uri("http://unknown.invalid/Home/Index"), "http://127.0.0.1:1"))
            {
                var called = false;
                var call = IoC.Kernel.Get<CustomFieldServiceDelegate>();

                // Without throwException the missing tenant must not throw here, or the test
                // fails.
                call(service => called = true);
                var error = Assert.Throws<MandantNotFoundException>(() => call(service => called = true, throwException: true));
                // RequestAuthority holds the scheme and host of the request without its path.
                Assert.Equal("http://unknown.invalid", error.RequestAuthority);
                Assert.False(called);
            }
        }

        [Theory]
        [InlineData(typeof(AuthenticationServiceDelegate))]
        [InlineData(typeof(ConfigurationServiceDelegate))]
        [InlineData(typeof(CustomFieldServiceDelegate))]
        [InlineData(typeof(TimeEntryLoggingServiceDelegate))]
        [InlineData(typeof(TimeEntryServiceDelegate))]
        [InlineData(typeof(UserProfileServiceDelegate))]
        [InlineData(typeof(WinAuthenticationServiceDelegate))]
        [InlineData(typeof(ModuleServiceDelegate))]
        public void DelegatesTheClientsAskFor_AreBound(Type delegateType)
        {
            // Resolving each delegate type from the kernel shows that a binding exists.
            // IsAssignableFrom also accepts a subclass of the type.
            Assert.IsAssignableFrom(delegateType, IoC.Kernel.Get(delegateType));
        }

        /// <summary>
        /// Port 0 lets the operating system choose a free port. The listener is stopped at once so
        /// the service host can bind the same port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A web request to the given URL, with one tenant configured.</summary>
        private sealed class WebRequestFor : IDisposable
        {
            public WebRequestFor(Uri requestUrl, string tenantBaseUrl)
            {
                IoC.Kernel.Rebind<HttpContextBase>().ToConstant(new Context(requestUrl));
                IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(new OneTenant(tenantBaseUrl));
            }

            public void Dispose()
            {
                IoC.Kernel.Unbind<HttpContextBase>();
            }
        }

        private sealed class OneTenant : MandantenConfigHandler
        {
            /// <summary>
            /// The base constructor gets a JSON file handler and the tech log. Its configuration
            /// list is then replaced with a single tenant at baseUrl.
            /// </summary>
            public OneTenant(string baseUrl) : base(new JsonFileHandler(), IoC.TechLogService)
            {
                MandantenConfigurationList = new MandantenConfigurationList
                {
                    Configurations = new List<MandantenConfiguration> { new MandantenConfiguration { CustomerToken = "acme", ApplicationBaseUrl = baseUrl } }
                };
            }
        }

        /// <summary>
        /// Only Request is overridden here, and Request overrides only Url.
        /// </summary>
        private sealed class Context : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public Context(Uri url) { request = new Request(url); }
            public override HttpRequestBase Request => request;
        }

        private sealed class Request : HttpRequestBase
        {
            private readonly Uri url;
            public Request(Uri url) { this.url = url; }
            public override Uri Url => url;
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private sealed class CustomFieldServer : ICustomFieldService
        {
            public DateTime Sanity(out TpFault fault)
            {
                fault = new TpFault { Reason = "sanity" };
                return new DateTime(2024, 5, 1);
            }

            /// <summary>
            /// The tests call only Sanity; each remaining member throws NotSupportedException.
            /// </summary>
            public void LoadCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, Guid sourceDataId, out List<CustomFieldContentDto> customFieldContent, out List<CustomFieldDto> customFields) => throw new NotSupportedException();
            public void ReportCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, List<Guid> sourceDataIds, out List<CustomFieldContentDto> customFieldContent, out List<CustomFieldDto> customFields) => throw new NotSupportedException();
            public void SaveCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, Guid sourceDataId, List<CustomFieldContentDto> customFieldContent) => throw new NotSupportedException();
            public List<CustomFieldDto> LoadCustomFieldDefinitions(out TpFault fault, TpAuthentication authentication, SourceData sourceData) => throw new NotSupportedException();
            public void SaveCustomFieldDefinitions(out TpFault fault, TpAuthentication authentication, SourceData sourceData, List<CustomFieldDto> customFields) => throw new NotSupportedException();
        }
    }
}
