using System;
using System.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.Business.StandIn;
using TellaLin.Enums.Users;
using TellaLin.Update.Services;
using Xunit;

namespace TellaLin.Update.Tests
{
    [Collection(nameof(Machine))]
    public class TimerTests
    {
        private static AppSettings Settings => IoC.Kernel.Get<AppSettings>();

        [Fact]
        public void U09_SupportResetSetsTheItSupportAccountBackToItsFixedRights()
        {
            var tenant = Portal.Tenant();
            var id = TellaLin.Core.Services.AuthenticationService.InternalAuthentication.IT_SUPPORT_ID;
            CoreStore.Write(d => d.Find(id).Rights = UserRights.Admin);

            Portal.Fire(new SupportResetTimer(Settings, () => true, tenant));

            Assert.Equal(UserRights.TellaLinWorker | UserRights.AdfstWorker | UserRights.ManagerSurrogate, CoreStore.Read(d => d.Find(id).Rights));
        }
    }
}
