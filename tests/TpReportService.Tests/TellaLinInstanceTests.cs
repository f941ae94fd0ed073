/*
 * Covers the WCF client factory: password hashing and the authentication object built from it, the
 * address and security of the service clients derived from one base URL, the cleanup wrapper that
 * closes or aborts channels, and a full round trip against a service hosted in the test.
 * FakeChannel lets the cleanup rules be checked without a network. FreePort finds a loopback port
 * for real clients. MailServer answers on the server contract, so the generated client's request
 * and response messages can be compared with what the server saw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Wcf.Api;
using Xunit;

namespace TpReportService.Tests
{
    public class TellaLinInstanceTests
    {
        /// <summary>
        /// The hash is uppercase hexadecimal MD5, and the empty string is hashed rather than
        /// rejected.
        /// </summary>
        [Theory]
        [InlineData("password", "5F9706BFAF87B74CDA08AE7B830DC6D0")]
        [InlineData("", "D41D8CD98F00B204E9800998ECF8427E")]
        public void CreatePasswordHash_GivesMd5Hex(string plain, string expected)
        {
            Assert.Equal(expected, TellaLinInstance.CreatePasswordHash(plain));
        }

        [Fact]
        public void CreateAuthentication_FillsApiOriginAndHashedPassword()
        {
            // The third argument becomes Identity. The two-argument call further below leaves it
            // out.
            var auth = TellaLinInstance.CreateAuthentication("jdoe", "password", "DOMAIN\\jdoe");

            Assert.Equal("jdoe", auth.TpUser);
            Assert.Equal("API", auth.Origin);
            Assert.Equal("5F9706BFAF87B74CDA08AE7B830DC6D0", auth.TpHashedPwd);
            Assert.Equal("DOMAIN\\jdoe", auth.Identity);
            // This factory method sets no customer token.
            Assert.Null(auth.CustomerToken);
        }

        [Theory]
        [InlineData("http://tellalin.local:8080/app/", false)]
        [InlineData("https://tellalin.local/app", true)]
        public void CreateServices_GiveClientsUnderBaseUrl(string baseUrl, bool secure)
        {
            ITellaLinInstance instance = new TellaLinInstance(new Uri(baseUrl));
            Assert.Equal(secure, instance.IsSecureConnection);
            // A trailing slash in the base URL is dropped, so joined paths never get a double
            // slash.
            Assert.Equal(baseUrl.TrimEnd('/'), instance.BaseUrlAsString);

            // Reflection picks up every interface method whose name starts with Create, so adding
            // or removing a factory changes this count of 20.
            var creators = typeof(ITellaLinInstance).GetMethods().Where(m => m.Name.StartsWith("Create")).ToList();
            Assert.Equal(20, creators.Count);
            foreach (var create in creators)
            {
                // The factories take no arguments, and the Endpoint property of each returned
                // client is read by name.
                var client = create.Invoke(instance, null);
                var endpoint = (ServiceEndpoint)client.GetType().GetProperty("Endpoint").GetValue(client);
                var address = endpoint.Address.Uri.ToString();
                Assert.StartsWith(instance.BaseUrlAsString + "/Api/Tp", address);
                Assert.EndsWith(".svc", address);
                // https must map to transport security and http to none. The cast assumes each
                // client uses WSHttpBinding.
                Assert.Equal(secure, ((WSHttpBinding)endpoint.Binding).Security.Mode == SecurityMode.Transport);
                // Each created client is released before the next one is made.
                TellaLinInstance.CleanupService(client);
            }

            // Spot check of one address: the module client talks to TpModules.svc.
            Assert.EndsWith("/Api/TpModules.svc", ((ClientBase<TpModuleService.IModuleService>)instance.CreateModuleService()).Endpoint.Address.Uri.ToString());
            Assert.EndsWith("/WinApi/TpWinAuth.svc", ((ClientBase<TpWinAuthService.ITpWinAuthenticationService>)instance.CreateWinAuthenticationService()).Endpoint.Address.Uri.ToString());
        }

        [Fact]
        public void ExecuteWithCleanup_AbortsFaultedChannelAndClosesHealthyOne()
        {
            var faulted = new FakeChannel(CommunicationState.Faulted);
            // A faulted channel cannot be closed cleanly, so the wrapper aborts it and still
            // returns the action's result, here 7.
            Assert.Equal(7, faulted.ExecuteWithCleanup(c => 7));
            Assert.True(faulted.Aborted);
            Assert.False(faulted.Closed);

            // The action's error reaches the caller, and the channel is still closed.
            var healthy = new FakeChannel(CommunicationState.Opened);
            Assert.Throws<InvalidOperationException>(() => healthy.ExecuteWithCleanup(c => throw new InvalidOperationException()));
            Assert.True(healthy.Closed);
            Assert.False(healthy.Aborted);

            // A real client whose server is not there: the call fails and the channel ends closed.
            var client = new TellaLinInstance(new Uri($"http://127.0.0.1:{FreePort()}")).CreateMailingService();
            // ThrowsAny accepts any CommunicationException subclass, since the exact type depends
            // on how the connection fails.
            Assert.ThrowsAny<CommunicationException>(() => client.ExecuteWithCleanup(m => m.Sanity(new TpMailingService.SanityRequest())));
            // Despite the failure, the wrapper leaves the channel Closed rather than Faulted or
            // Opened.
            Assert.Equal(CommunicationState.Closed, ((ICommunicationObject)client).State);
        }

        [Fact]
        public void CreatedClient_CallsServerContractOverHttp()
        {
            var baseUrl = new Uri($"http://127.0.0.1:{FreePort()}");
            var server = new MailServer();
            // The host is given the MailServer object itself, which WCF allows only with the
            // single-instance mode set on that class.
            using (var host = new ServiceHost(server))
            {
                // The path matches the address the client factory builds for the mailing service.
                // Security is off because the base URL is plain http.
                host.AddServiceEndpoint(typeof(TellaLin.Core.Services.MailingService.IMailingService),
                    new WSHttpBinding(SecurityMode.None), new Uri(baseUrl, "/Api/TpMailing.svc"));
                host.Open();

                var instance = new TellaLinInstance(baseUrl);
                var request = new TpMailingService.SendMailRequest(TellaLinInstance.CreateAuthentication("jdoe", "pw"), "Hello", "Body",
                    new List<UserMailAddressDto> { new UserMailAddressDto { UserId = Guid.NewGuid() } },
                    new List<PlainMailAddressDto> { new PlainMailAddressDto { MailAddress = "a@example.org" } });
                // Each call uses a fresh client, since the wrapper closes the channel after the
                // action.
                var sent = instance.CreateMailingService().ExecuteWithCleanup(m => m.SendMail(request));
                var sanity = instance.CreateMailingService().ExecuteWithCleanup(m => m.Sanity(new TpMailingService.SanityRequest()));

                // The server reports a fault unless exactly one user address arrived, so null here
                // shows that the list crossed the wire.
                Assert.Null(sent.fault);
                Assert.Equal("jdoe: Hello to a@example.org", server.LastMail);
                Assert.Equal(new DateTime(2024, 5, 1), sanity.SanityResult);
                // The server's out parameter comes back as the response's fault member, alongside
                // the return value.
                Assert.Equal("sanity", sanity.fault.Reason);
            }
        }

        /// <summary>
        /// Port 0 lets the operating system choose an unused port. The listener is stopped again so
        /// the caller can bind that port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Implements only what the cleanup wrapper uses: State reports the given state, while
        /// Abort and Close set flags. Everything else throws NotSupportedException, and the events
        /// do nothing.
        /// </summary>
        public class FakeChannel : ICommunicationObject
        {
            public FakeChannel(CommunicationState state) { State = state; }
            public bool Aborted, Closed;
            public CommunicationState State { get; }
            public void Abort() => Aborted = true;
            public void Close() => Closed = true;
            public void Close(TimeSpan timeout) => Closed = true;
            public IAsyncResult BeginClose(AsyncCallback callback, object state) => throw new NotSupportedException();
            public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
            public void EndClose(IAsyncResult result) => throw new NotSupportedException();
            public void Open() => throw new NotSupportedException();
            public void Open(TimeSpan timeout) => throw new NotSupportedException();
            public IAsyncResult BeginOpen(AsyncCallback callback, object state) => throw new NotSupportedException();
            public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
            public void EndOpen(IAsyncResult result) => throw new NotSupportedException();
            event EventHandler ICommunicationObject.Closed { add { } remove { } }
            event EventHandler ICommunicationObject.Closing { add { } remove { } }
            event EventHandler ICommunicationObject.Faulted { add { } remove { } }
            event EventHandler ICommunicationObject.Opened { add { } remove { } }
            event EventHandler ICommunicationObject.Opening { add { } remove { } }
        }

        /// <summary>
        /// Single mode gives one shared server object, so the test can read LastMail after the
        /// calls.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class MailServer : TellaLin.Core.Services.MailingService.IMailingService
        {
            public string LastMail;

            public void SendMail(out TpFault fault, TpAuthentication authentication, string subject, string body,
                IEnumerable<UserMailAddressDto> userMailAddresses, IEnumerable<PlainMailAddressDto> plainMailAddresses)
            {
                // Any count of user addresses other than one comes back to the client as a fault.
                fault = userMailAddresses.Count() == 1 ? null : new TpFault("user addresses lost");
                // Single() throws unless exactly one plain address arrived.
                LastMail = $"{authentication.TpUser}: {subject} to {plainMailAddresses.Single().MailAddress}";
            }

            public DateTime Sanity(out TpFault fault)
            {
                fault = new TpFault { Reason = "sanity" };
                return new DateTime(2024, 5, 1);
            }

            /// <summary>
            /// The remaining operations are not called here and throw if they are.
            /// </summary>
            public void SendMailWithAttachements(out TpFault fault, TpAuthentication authentication, string subject, string body,
                IEnumerable<UserMailAddressDto> userMailAddresses, IEnumerable<PlainMailAddressDto> plainMailAddresses,
                IEnumerable<MailAttachementDto> mailAttachements) => throw new NotSupportedException();
            public List<LeadingUserDto> GetManagersForMailing(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, bool onlyDirectManagers) => throw new NotSupportedException();
            public List<Guid> GetProjectManagersForMailing(out TpFault fault, TpAuthentication authentication, bool onlyDirectManagers, Guid projectId) => throw new NotSupportedException();
        }
    }
}
