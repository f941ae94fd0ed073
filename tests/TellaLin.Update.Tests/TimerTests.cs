using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.StandIn;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Mails;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Update.Services;
using Xunit;

namespace TellaLin.Update.Tests
{
    [Collection(nameof(Machine))]
    public class TimerTests
    {
        private static AppSettings Settings => IoC.Kernel.Get<AppSettings>();

        private static UserRecord User(string name, Action<UserRecord> with = null)
        {
            var user = new UserRecord { Id = Guid.NewGuid(), LogonName = name, UserName = name, Email = name + "@example.org", Rights = UserRights.View };
            with?.Invoke(user);
            CoreStore.Write(d => d.Users.Add(user));
            return user;
        }

        private static void MailSettings(Action<AutomatedMailsStub> with) =>
            CoreStore.Write(d =>
            {
                var settings = d.Setting<IAutomatedMails, AutomatedMailsStub>();
                with(settings);
                d.SaveSetting<IAutomatedMails>(settings);
            });

        [Fact]
        public void U09_SupportResetSetsTheItSupportAccountBackToItsFixedRights()
        {
            var tenant = Portal.Tenant();
            var id = TellaLin.Core.Services.AuthenticationService.InternalAuthentication.IT_SUPPORT_ID;
            CoreStore.Write(d => d.Find(id).Rights = UserRights.Admin);

            Portal.Fire(new SupportResetTimer(Settings, () => true, tenant));

            Assert.Equal(UserRights.TellaLinWorker | UserRights.AdfstWorker | UserRights.ManagerSurrogate, CoreStore.Read(d => d.Find(id).Rights));
        }

        [Fact]
        public void U08_RecalcSummaryRecalculatesTheSummariesNotCalculatedToday()
        {
            var tenant = Portal.Tenant();
            var user = User("recalc");
            var month = TimeHelper.FirstDateInMonth(TimeHelper.Today);
            CoreStore.Write(d =>
            {
                d.MonthlySummaries.Add(new MonthlySummaryDto { Id = Guid.NewGuid(), Date = month, User = new UserProfileDto { Id = user.Id, SaveAsName = user.UserName }, LastCalculationTime = TimeHelper.Today.AddDays(-1) });
                d.TimeEntries.Add(new TimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, Usage = TimeEntryType.WorkTime, LogonTime = TimeHelper.Today.AddHours(1), LogoffTime = TimeHelper.Today.AddHours(3), Duration = 2, WorkTime = 2 });
            });

            Portal.Fire(new RecalcSummaryTimer(Settings, () => true, tenant));

            var summary = CoreStore.Read(d => d.MonthlySummaries.Single(s => s.User.Id == user.Id && s.Date == month));
            Assert.True(summary.LastCalculationTime >= TimeHelper.Today);
            Assert.Equal(2, summary.Worktime);
        }

        [Fact]
        public void U11_FireAndHireDeactivatesYesterdaysLeaversActivatesTodaysJoinersAndMailsThem()
        {
            var tenant = Portal.Tenant();
            var leaver = User("leaver", u => u.DateOfLeaving = TimeHelper.Today.AddDays(-1));
            var joiner = User("joiner", u => { u.DateOfJoining = TimeHelper.Today; u.Rights = UserRights.Inactive; });
            MailSettings(m => m.MailFireAndHire = MailReceiver.User);
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new FireAndHireTimer(Settings, () => true, tenant));

                Assert.Equal(UserRights.Inactive, CoreStore.Read(d => d.Find(leaver.Id).Rights));
                Assert.Equal(UserRights.None, CoreStore.Read(d => d.Find(joiner.Id).Rights));
                var mails = smtp.Wait(2);
                Assert.Contains(mails, m => m.Contains("leaver@example.org"));
                Assert.Contains(mails, m => m.Contains("joiner@example.org"));
            }
        }

        [Fact]
        public void U14_CloseActiveTimeEntryEndsOverdueEntriesWithTheNoteAndMails()
        {
            var tenant = Portal.Tenant();
            var user = User("forgetful");
            var logon = TimeHelper.Now().AddHours(-17);
            CoreStore.Write(d => d.ActiveTimeEntries.Add(new ActiveTimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, LogonTime = logon, Created = logon, Description = "meeting" }));
            MailSettings(m => m.MailAutomaticallyClosedEntry = MailReceiver.User);
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new CloseActiveTimeEntryTimer(Settings, () => true, tenant));

                Assert.False(CoreStore.Read(d => d.ActiveTimeEntries.Any(a => a.UserId == user.Id)));
                var entry = CoreStore.Read(d => d.TimeEntries.Single(t => t.UserId == user.Id));
                Assert.StartsWith("!! ", entry.Description);
                Assert.EndsWith("\nmeeting", entry.Description);
                Assert.Contains(smtp.Wait(1), m => m.Contains("forgetful@example.org"));
            }
        }
    }
}
