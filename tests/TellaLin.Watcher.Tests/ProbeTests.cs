using System;
using System.ServiceModel;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Wcf.Client;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Services;
using Xunit;
using Xunit.Abstractions;

namespace TellaLin.Watcher.Tests
{
    public class ProbeTests
    {
        private readonly ITestOutputHelper output;
        public ProbeTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Probe()
        {
            void Try(string name, Action a) { try { a(); output.WriteLine(name + ": ok"); } catch (Exception e) { output.WriteLine(name + ": " + e); } }
            Try("TpWatcherConfiguration.Init", () => TpWatcherConfiguration.Init());
            Try("HeartbeatService.InitBinding", () => HeartbeatService.InitBinding());
            Try("Pulsebeat", () => IoC.Kernel.Get<IHeartbeatService>().Pulsebeat());
            Try("CheckHeartbeat", () => output.WriteLine("hb=" + IoC.Kernel.Get<IHeartbeatService>().CheckHeartbeat()));
            Try("mapping", () => output.WriteLine("r=" + TellaLin.Wpf.Common.UI.Mappings.TimeEntryDtoMapping.ToRestrictedTimeEntryDto(new TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto()).Id));
            Try("WorkTimer", () => output.WriteLine("ctx=" + TpWatcherKernel.ContextTimerConfig));
            Try("msal-empty", () => Microsoft.Identity.Client.PublicClientApplicationBuilder.Create("").WithAuthority("https://login.microsoftonline.com/common/", true).WithDefaultRedirectUri().Build());
            Try("msal-guid", () => Microsoft.Identity.Client.PublicClientApplicationBuilder.Create("00000000-0000-0000-0000-000000000001").WithAuthority("https://login.microsoftonline.com/common/", true).WithDefaultRedirectUri().Build());
            Try("client", () => { var c = new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.TimeEntryLoggingServiceClient("TimeEntryLoggingService", "http://127.0.0.1:1/Api/TpLogging.svc"); output.WriteLine("binding=" + c.Endpoint.Binding.GetType().Name + " " + c.Endpoint.Binding.MessageVersion); });
        }
    }
}
