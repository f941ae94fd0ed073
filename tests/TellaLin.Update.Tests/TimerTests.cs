/*
 * Exercises the service timers by building a tenant, seeding the core store and the mail settings,
 * firing one timer through Portal.Fire, and then checking the store, the download folder, the
 * update settings and the mails the SMTP sink received. Shared helpers prepare that state: User
 * stores a user record, MailSettings rewrites the automated-mail setting, Update resets the update
 * settings and registry values, and Sql runs a scalar statement on a tenant's database. The update
 * tests also start an UpdateServer, whose Offer and Setups decide which versions and setup bytes
 * the timers see. Some tests reach private members by reflection to check the due-time
 * computation, tenant gathering and the authentication host. The class belongs to the Machine
 * collection, so xUnit runs its tests one after another with the collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Principal;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;
using Newtonsoft.Json;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Config;
using TellaLin.Business.StandIn;
using TellaLin.Cloud;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Mails;
using TellaLin.Enums.MobileSync;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Update.Authentication;
using TellaLin.Update.Services;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Utils.Encryption;
using Xunit;

namespace TellaLin.Update.Tests
{
    /// <summary>
    /// The timers' work, fired directly against the portal (see Portal) or, for the updates an
    /// online description offers, against an app server on this machine (UpdateServer).
    /// </summary>
    [Collection(nameof(Machine))]
    public class TimerTests
    {
        /// <summary>
        /// Resolved from the IoC kernel on every access; tests write registry values through it and
        /// hand it to each timer they fire.
        /// </summary>
        private static AppSettings Settings => IoC.Kernel.Get<AppSettings>();

        /// <summary>
        /// Builds a user whose logon name, user name and mail local part all equal name, with a
        /// fresh id and View rights. The optional callback runs before the write, so overrides such
        /// as DateOfLeaving or Rights are the values stored. The returned object is the one
        /// written.
        /// </summary>
        private static UserRecord User(string name, Action<UserRecord> with = null)
        {
            var user = new UserRecord { Id = Guid.NewGuid(), LogonName = name, UserName = name, Email = name + "@example.org", Rights = UserRights.View };
            with?.Invoke(user);
            CoreStore.Write(d => d.Users.Add(user));
            return user;
        }

        /// <summary>
        /// Reads the IAutomatedMails setting as its stub type, lets the caller change it, and saves
        /// it back, all inside one CoreStore.Write.
        /// </summary>
        private static void MailSettings(Action<AutomatedMailsStub> with) =>
            CoreStore.Write(d =>
            {
                var settings = d.Setting<IAutomatedMails, AutomatedMailsStub>();
                with(settings);
                d.SaveSetting<IAutomatedMails>(settings);
            });

        /// <summary>The update settings, every day an update day, with nothing checked or installed yet.</summary>
        private static UpdateSettings Update(UpdateBehaviour behaviour)
        {
            // The timers receive this same object, so the tests read Action and the last checked
            // versions back from it after firing.
            var update = IoC.Kernel.Get<UpdateSettings>();
            update.UpdateBehaviour = behaviour;
            // -1 is not a defined DayOfWeek member; the test that sets tomorrow's day instead
            // expects no download.
            update.DayOfWeek = (DayOfWeek)(-1);
            update.Action = string.Empty;
            // Clearing both last checked versions means that an assertion later reading an online
            // version can only pass if the timer stored it.
            update.SetLastCheckedVersion("ApplicationServer", string.Empty);
            update.SetLastCheckedVersion("TimeClock", string.Empty);
            // The update tests assert an RCPT TO line for this recipient in the mail they receive.
            Settings.Registry.SetValue("UpdateEmail", "updates@example.org");
            // The registry value is set first, because the next line reads the folder back through
            // Settings.DownloadFolder and creates it.
            Settings.Registry.SetValue("DownloadFolder", Path.Combine(Machine.Work, "Downloads"));
            Directory.CreateDirectory(Settings.DownloadFolder);
            return update;
        }

        private static MailingServiceRegistry Mailing => IoC.Kernel.Get<MailingServiceRegistry>();

        [Fact]
        public void ServerUpdateCheckMailsANewServerVersionOnce()
        {
            using (var server = new UpdateServer())
            using (var smtp = new SmtpSink())
            {
                var tenant = Portal.Tenant(server.BaseUrl);
                var update = Update(UpdateBehaviour.CheckForUpdate);
                // The online version is above the installed one, and the mail is expected to name
                // it.
                server.Offer.Server = new TpModuleService.TellaLinServer { Version = "6.30.0.0", OnlineVersion = "6.31.0.0", InformationUri = "http://127.0.0.1/info", DownloadUri = server.DownloadUrl + "ServerSetup.exe" };

                Portal.Fire(new ServerUpdateCheckTimer(Settings, update, Mailing, () => true, tenant));
                Portal.Fire(new ServerUpdateCheckTimer(Settings, update, Mailing, () => true, tenant));

                var mail = Assert.Single(smtp.Wait(2, 10));
                Assert.Contains("RCPT TO:<updates@example.org>", mail);
                Assert.Contains("6.31.0.0", mail);
                Assert.Equal("6.31.0.0", update.GetLastCheckedVersion("ApplicationServer"));
            }
        }

        [Fact]
        public void ServerUpdateInstallDownloadsAndStartsTheSetupOnTheUpdateDay()
        {
            using (var server = new UpdateServer())
            using (var smtp = new SmtpSink())
            {
                var tenant = Portal.Tenant(server.BaseUrl);
                var update = Update(UpdateBehaviour.DownloadAndPrepare);
                var started = Path.Combine(Machine.Work, "setup-started");
                // The served setup is a shell script that writes its arguments into the started
                // file, so the assertion below sees the exact arguments the timer passed.
                server.Setups["ServerSetup.exe"] = Encoding.ASCII.GetBytes($"#!/bin/sh\necho \"$@\" > {started}\n");
                server.Offer.Server = new TpModuleService.TellaLinServer { Version = "6.30.0.0", OnlineVersion = "6.31.0.0", DownloadUri = server.DownloadUrl + "ServerSetup.exe" };
                // The downloaded setup can be started here: the file it is written into is executable.
                var setup = Path.Combine(Machine.Work, "Downloads", "ServerSetup.exe");
                Directory.CreateDirectory(Path.GetDirectoryName(setup));
                File.WriteAllText(setup, string.Empty);
                // WaitForExit ensures the mode is set before the timer writes the download into
                // the same path. Running chmod needs a platform where that command exists.
                System.Diagnostics.Process.Start("chmod", "+x " + setup).WaitForExit();

                Portal.Fire(new ServerUpdateInstallTimer(Settings, update, Mailing, () => true, tenant));

                // Expects the setup to have been started with exactly these two quiet switches.
                Assert.Equal("/quiet /qn", File.ReadAllText(started).Trim());
                // The timer records in Action that a server install was started.
                Assert.Equal(UpdateSettings.INSTALLSERVER, update.Action);
                Assert.Contains("RCPT TO:<updates@example.org>", Assert.Single(smtp.Wait(1)));
            }
        }

        [Fact]
        public void ModuleUpdateCheckDownloadsTheModuleSetupAndMails()
        {
            using (var server = new UpdateServer())
            using (var smtp = new SmtpSink())
            {
                var tenant = Portal.Tenant(server.BaseUrl);
                var update = Update(UpdateBehaviour.Download);
                // 3000 bytes whose values cycle through 0 to 255, because the byte cast wraps (i =
                // 256 gives 0). The download must reproduce them byte for byte.
                server.Setups["TimeClock.msi"] = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
                // Key matches the module whose last checked version Update cleared; the test reads
                // 1.1 back under that key.
                server.Offer.Modules = new[] { new TpModuleService.TellaLinModule { Key = "TimeClock", Name = "Time clock", Version = "1.0", OnlineVersion = "1.1", DownloadUrl = server.DownloadUrl + "TimeClock.msi" } };

                Portal.Fire(new ModuleUpdateCheckTimer(Settings, update, Mailing, () => true, tenant));

                Assert.Equal(server.Setups["TimeClock.msi"], File.ReadAllBytes(Path.Combine(Machine.Work, "Downloads", "TimeClock.msi")));
                Assert.Contains("Time clock", Assert.Single(smtp.Wait(1)));
                Assert.Equal("1.1", update.GetLastCheckedVersion("TimeClock"));
            }
        }

        [Fact]
        public void ModuleUpdateInstallUpdatesTheDatabaseThroughTheModuleService()
        {
            var tenant = Portal.Tenant();
            var update = Update(UpdateBehaviour.Automatic);
            // The update is expected to run without a forced database backup.
            update.ForceDatabaseBackup = false;
            // Single throws unless the tenant has exactly one configuration.
            var connectionString = tenant.GetAllMandantenConfigs().Single().ConnectionString;
            // Removing the version row means the version read after firing can only come from the
            // update the timer ran.
            Sql(connectionString, "DELETE FROM GLOBAL WHERE APPKEY = 'TpCoreDb'");
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new ModuleUpdateInstallTimer(Settings, update, Mailing, () => true, tenant));

                // ExecuteScalar returns an object, so the comparison passes only when the stored
                // value is the string itself.
                Assert.Equal("6.30.0.0", Sql(connectionString, "SELECT VERSION FROM GLOBAL WHERE APPKEY = 'TpCoreDb'"));
                Assert.Contains("RCPT TO:<updates@example.org>", Assert.Single(smtp.Wait(1)));
            }
        }

        [Fact]
        public void RecalcSummaryRecalculatesTheSummariesNotCalculatedToday()
        {
            var tenant = Portal.Tenant();
            var user = User("recalc");
            // Both the summary and the entry fall into the month containing today.
            var month = TimeHelper.FirstDateInMonth(TimeHelper.Today);
            CoreStore.Write(d =>
            {
                // Last calculated yesterday, so this summary counts as not calculated today.
                d.MonthlySummaries.Add(new MonthlySummaryDto { Id = Guid.NewGuid(), Date = month, User = new UserProfileDto { Id = user.Id, SaveAsName = user.UserName }, LastCalculationTime = TimeHelper.Today.AddDays(-1) });
                // A two-hour work entry from 01:00 to 03:00 today; the recalculated summary is
                // expected to show Worktime 2.
                d.TimeEntries.Add(new TimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, Usage = TimeEntryType.WorkTime, LogonTime = TimeHelper.Today.AddHours(1), LogoffTime = TimeHelper.Today.AddHours(3), Duration = 2, WorkTime = 2 });
            });

            Portal.Fire(new RecalcSummaryTimer(Settings, () => true, tenant));

            var summary = CoreStore.Read(d => d.MonthlySummaries.Single(s => s.User.Id == user.Id && s.Date == month));
            // The recalculation has to move LastCalculationTime to today or later.
            Assert.True(summary.LastCalculationTime >= TimeHelper.Today);
            Assert.Equal(2, summary.Worktime);
        }

        [Fact]
        public void SupportResetSetsTheItSupportAccountBackToItsFixedRights()
        {
            var tenant = Portal.Tenant();
            var id = TellaLin.Core.Services.AuthenticationService.InternalAuthentication.IT_SUPPORT_ID;
            // Admin rights first, so that the reset has something to undo.
            CoreStore.Write(d => d.Find(id).Rights = UserRights.Admin);

            Portal.Fire(new SupportResetTimer(Settings, () => true, tenant));

            // The expected rights are exactly these three flags combined, with no other flag set.
            Assert.Equal(UserRights.TellaLinWorker | UserRights.AdfstWorker | UserRights.ManagerSurrogate, CoreStore.Read(d => d.Find(id).Rights));
        }

        [Fact]
        public void SupportResetGoesOnToTheNextTenantWhenOneServerIsDown()
        {
            // The factory receives the real configuration t and returns two configurations: first
            // one pointing at a port where nothing answers, then t. Its connection string differs
            // by Application Name, so it is not treated as the same database as t.
            var tenant = Portal.Tenants(t => new[] { new MandantenConfiguration { CustomerToken = t.CustomerToken, ApplicationBaseUrl = "http://127.0.0.1:1", ConnectionString = t.ConnectionString + ";Application Name=down" }, t });
            var id = TellaLin.Core.Services.AuthenticationService.InternalAuthentication.IT_SUPPORT_ID;
            CoreStore.Write(d => d.Find(id).Rights = UserRights.Admin);

            Portal.Fire(new SupportResetTimer(Settings, () => true, tenant));

            // The rights still have to be reset after the unreachable tenant fails first.
            Assert.Equal(UserRights.TellaLinWorker | UserRights.AdfstWorker | UserRights.ManagerSurrogate, CoreStore.Read(d => d.Find(id).Rights));
        }

        [Fact]
        public void CoreTimeViolationCheckMarksLateUsersDivergentAndMailsThem()
        {
            var tenant = Portal.Tenant();
            // Sets the StartCoreDueTime registry value to 0 before the timer reads the settings.
            Settings.Registry.SetValue("StartCoreDueTime", 0);
            // Core time starts five seconds after setup today and at the same clock time on each
            // of the next six days. The late user has no attendance at all.
            var begin = TimeHelper.Now().AddSeconds(5);
            var late = User("late");
            var week = Enumerable.Range(0, 7).Select(d => new WorkdayDto
            {
                Id = Guid.NewGuid(),
                Date = begin.Date.AddDays(d),
                HasToWork = true,
                WorkingTime = 8,
                BeginOfWork = begin.Date.AddDays(d).AddHours(8),
                BeginOfCoreTime = begin.AddDays(d),
            }).ToList();
            // The earliest possible ValidSince, so the model covers every date of the week above.
            CoreStore.Write(d => d.WorkModels.Add(new UserWorkModel { UserId = late.Id, WorkModel = new WorkModelDto { Id = Guid.NewGuid(), ValidSince = DateTime.MinValue, WorkdayModels = week } }));
            MailSettings(m =>
            {
                // Both flags are set, so one mail goes to the user and one to the custom address;
                // the test waits for two mails.
                m.MailCoreTimeViolation = MailReceiver.User | MailReceiver.CustomReceiver;
                m.MailCoreTimeViolationToCustomMailAddress = "boss@example.org";
            });
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new CoreTimeViolationCheckTimer(Settings, () => true, tenant));

                // Single also requires exactly one attendance state for the user.
                Assert.Equal(AttendanceState.Divergent, CoreStore.Read(d => d.AttendanceStates.Single(a => a.UserId == late.Id).AttendanceState));
                var mails = smtp.Wait(2);
                Assert.Contains(mails, m => m.Contains("late@example.org"));
                Assert.Contains(mails, m => m.Contains("boss@example.org"));
            }
        }

        [Fact]
        public void FireAndHireDeactivatesYesterdaysLeaversActivatesTodaysJoinersAndMailsThem()
        {
            var tenant = Portal.Tenant();
            // Left yesterday, while the joiner below starts today and is still Inactive.
            var leaver = User("leaver", u => u.DateOfLeaving = TimeHelper.Today.AddDays(-1));
            var joiner = User("joiner", u => { u.DateOfJoining = TimeHelper.Today; u.Rights = UserRights.Inactive; });
            MailSettings(m => m.MailFireAndHire = MailReceiver.User);
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new FireAndHireTimer(Settings, () => true, tenant));

                // Expected outcome: the leaver ends Inactive, and the joiner ends with None
                // instead of Inactive.
                Assert.Equal(UserRights.Inactive, CoreStore.Read(d => d.Find(leaver.Id).Rights));
                Assert.Equal(UserRights.None, CoreStore.Read(d => d.Find(joiner.Id).Rights));
                // The mails are only checked for both addresses, so further mails to other users
                // do not fail the test.
                var mails = smtp.Wait(5, 5);
                Assert.Contains(mails, m => m.Contains("leaver@example.org"));
                Assert.Contains(mails, m => m.Contains("joiner@example.org"));
            }
        }

        [Fact]
        public void ProjectAssignmentRemindsUsersOfTimesLeftOnTheDefaultProject()
        {
            var tenant = Portal.Tenant();
            var user = User("unassigned");
            var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = "Default" };
            // Logged five days ago at 08:00, which is past RemindUserAfterDays (2) and inside
            // DaysForRetroactiveAccounting (10).
            var logon = TimeHelper.Today.AddDays(-5).AddHours(8);
            CoreStore.Write(d =>
            {
                d.Projects.Add(project);
                d.TimeEntries.Add(new TimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, ProjectId = project.Id, Usage = TimeEntryType.WorkTime, LogonTime = logon, LogoffTime = logon.AddHours(2), Duration = 2, WorkTime = 2 });
                // The entry above is booked on exactly this default project, which is what makes
                // it a time left to be assigned.
                d.SaveSetting<IRetroactiveProjectAssignment>(new RetroactiveProjectAssignmentStub { DefaultAccountingProjectId = project.Id, DaysForRetroactiveAccounting = 10, RemindUserAfterDays = 2 });
            });
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new ProjectAssignmentTimer(Settings, () => true, tenant));

                // Single: exactly one reminder is expected, addressed to this user.
                var mail = Assert.Single(smtp.Wait(1));
                Assert.Contains("unassigned@example.org", mail);
            }
        }

        [Fact]
        public void MobileDeviceSyncPullsWhatABoundDeviceRecorded()
        {
            var tenant = Portal.Tenant();
            var user = User("mobile");
            // The SyncURL of 006's web.config: the cloud sync stand-in, hosted here.
            const string syncUrl = "http://127.0.0.1:8095/TpSyncService.svc";
            // The cloud assembly's internal Settings class is reached through its static Default
            // property, and SyncURL is pointed at the local service before the CloudSyncService is
            // constructed.
            var cloudSettings = (ApplicationSettingsBase)typeof(CloudSyncService).Assembly.GetType("TellaLin.Cloud.Settings").GetProperty("Default").GetValue(null);
            cloudSettings["SyncURL"] = syncUrl;
            // Opened outside the test's synchronization context: the portal calls it while the test waits.
            using (Task.Run(() => CloudSync.CloudSyncStandIn.Open(syncUrl)).Result)
            {
                var cloud = new CloudSyncService();
                // Each device's DeviceConnectionId is the other's Id, which pairs the client with
                // the phone.
                Guid client = Guid.NewGuid(), phone = Guid.NewGuid();
                var profile = new SyncUserProfileDto { Id = user.Id, Email = user.Email, SaveAsName = user.UserName };
                // Both sides are registered and then bound; the second registration passes
                // "Phone".
                var device = cloud.RegisterDeviceForSync(new ConnectedDeviceDto { Id = client, DeviceConnectionId = phone, UserProfile = profile }, "en-US");
                var phoneSide = cloud.RegisterDeviceForSync(new ConnectedDeviceDto { Id = phone, DeviceConnectionId = client, UserProfile = profile }, "en-US", "Phone");
                cloud.BindClientToDevice(device);
                cloud.BindClientToDevice(phoneSide);
                var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = "Field work", TaskList = new List<TaskDto>() };
                var entry = new TimeEntrySaveDto { Id = Guid.NewGuid(), ProjectId = project.Id, Description = "On site", LogonTime = TimeHelper.Today.AddHours(8), LogoffTime = TimeHelper.Today.AddHours(9), Duration = 1 };
                // Pushes one entry and its project for the client device only.
                cloud.PushDataToCloud(new List<ConnectedDeviceDto> { device }, new SyncedCloudDataDto
                {
                    TimeEntries = new List<TimeEntrySaveDto> { entry }, Projects = new List<ProjectDto> { project }, Tasks = new List<TaskDto>(), Customers = new List<CustomerDto>(),
                });
                // Only the client side is stored, so the timer pulls on behalf of that device.
                CoreStore.Write(d => d.ConnectedDevices.Add(device));

                Portal.Fire(new MobileDeviceSyncTimer(Settings, () => true, tenant));

                // The pulled entry has to keep its id and description, and the device has to end
                // up Syncable.
                Assert.Equal("On site", CoreStore.Read(d => d.TimeEntries.Single(t => t.Id == entry.Id).Description));
                Assert.Equal(SyncState.Syncable, CoreStore.Read(d => d.ConnectedDevices.Single(c => c.Id == client).SyncState));
            }
        }

        [Fact]
        public void CloseActiveTimeEntryEndsOverdueEntriesWithTheNoteAndMails()
        {
            var tenant = Portal.Tenant();
            var user = User("forgetful");
            // Started seventeen hours ago and still running.
            var logon = TimeHelper.Now().AddHours(-17);
            var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = "Internal" };
            CoreStore.Write(d =>
            {
                d.Projects.Add(project);
                d.ActiveTimeEntries.Add(new ActiveTimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, ProjectId = project.Id, LogonTime = logon, Created = logon, Description = "meeting" });
            });
            MailSettings(m => m.MailAutomaticallyClosedEntry = MailReceiver.User);
            using (var smtp = new SmtpSink())
            {
                Portal.Fire(new CloseActiveTimeEntryTimer(Settings, () => true, tenant));

                Assert.False(CoreStore.Read(d => d.ActiveTimeEntries.Any(a => a.UserId == user.Id)));
                var entry = CoreStore.Read(d => d.TimeEntries.Single(t => t.UserId == user.Id));
                // The closed entry's description must start with the note marker and end with a
                // newline followed by the original description.
                Assert.StartsWith("!! ", entry.Description);
                Assert.EndsWith("\nmeeting", entry.Description);
                Assert.Contains(smtp.Wait(1), m => m.Contains("forgetful@example.org"));
            }
        }

        [Fact]
        public async Task SingleSignOnRedirectsWithTheEncryptedUserThatThePortalReads()
        {
            var tenant = Portal.Tenant();
            var redirectUri = Portal.BaseUrl + "/Account/TellalinLoginCallback?returnUrl=%2F";
            // The query carries the check code, the tenant's customer token and the escaped
            // redirect URI; server.User is the identity the provider reads.
            var context = new OwinContext(new Dictionary<string, object>
            {
                ["owin.RequestQueryString"] = "cc=4711&token=" + tenant.GetAllMandantenConfigs().Single().CustomerToken + "&redirectUri=" + Uri.EscapeDataString(redirectUri),
                ["owin.RequestHeaders"] = new Dictionary<string, string[]> { ["Host"] = new[] { "127.0.0.1:8734" } },
                // The Windows sign-in's user.
                ["server.User"] = new GenericPrincipal(new GenericIdentity("admin"), new string[0]),
            });

            // Null is passed as the next component, so the test relies on the provider answering
            // the request itself.
            await new UpdateProviderWinAuth(null).Invoke(context);

            var location = context.Response.Headers["Location"].Single();
            Assert.StartsWith(redirectUri + "&u=", location);
            // The payload starts right after redirectUri plus "&u=", which is three characters. It
            // is decrypted and then parsed as JSON.
            var user = JsonConvert.DeserializeObject<LoginQueryParameter>(new QuerystringParameterDecrypter().Decrypt(location.Substring(redirectUri.Length + 3)));
            Assert.True(user.IsAuthenticated);
            // The cc value from the query comes back as Checkcode.
            Assert.Equal("4711", user.Checkcode);
            Assert.Equal("admin", user.TpAuthentication.TpUser);
            // The hashed password sent must equal the stored hash of the admin account.
            Assert.Equal(CoreStore.Read(d => CoreAuth.FindByLogonName(d, "admin").Md5PassHash), user.TpAuthentication.TpHashedPwd);
        }

        [Fact]
        public void TheSignOnHostAnswersOnItsPortWithTheEncryptedOutcome()
        {
            Portal.Tenant();
            // The port is set in ServiceSettings before the private RegisterAuthenticationHost is
            // invoked, which opens the host on it.
            var port = UpdateServer.FreePort();
            IoC.Kernel.Get<TellaLin.Module.Infrastructure.Configuration.ServiceSettings>().AuthenticationPort = port;
            var appService = new AppService();
            typeof(AppService).GetMethod("RegisterAuthenticationHost", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(appService, null);
            try
            {
                var redirectUri = Portal.BaseUrl + "/Account/TellalinLoginCallback?returnUrl=%2F";
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create($"http://127.0.0.1:{port}/?cc=7&redirectUri=" + Uri.EscapeDataString(redirectUri));
                // Turning off automatic redirects lets the test read the Location header of the
                // redirect itself.
                request.AllowAutoRedirect = false;
                using (var response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    var location = response.Headers["Location"];
                    Assert.StartsWith(redirectUri + "&u=", location);
                    // Windows sign-in yields no user here: the outcome says so.
                    var user = JsonConvert.DeserializeObject<LoginQueryParameter>(new QuerystringParameterDecrypter().Decrypt(location.Substring(redirectUri.Length + 3)));
                    Assert.False(user.IsAuthenticated);
                    Assert.Equal("7", user.Checkcode);
                }
            }
            finally
            {
                // In finally, so the host is stopped even when an assertion throws.
                appService.StopServiceHost();
            }
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(-1, 23)]
        public void DueTime_IsTheTimeLeftUntilTheStartTimeTodayElseTomorrow(int startInHours, int dueHours)
        {
            // Adding 24 hours before the modulo keeps a negative offset positive. With now at
            // 10:00, -1 gives (10 + 23) mod 24 = 09:00, an hour ago, so 23 hours are due. 1 gives
            // 11:00, due in 1 hour.
            var start = TimeSpan.FromTicks((TimeHelper.Now().TimeOfDay.Ticks + TimeSpan.FromHours(24 + startInHours).Ticks) % TimeSpan.TicksPerDay);

            // CalcDueTime is private and static, so it is invoked by reflection with a null
            // target.
            var due = (TimeSpan)typeof(ServiceTimerBase).GetMethod("CalcDueTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { start });

            // The lower bound allows up to ten seconds to pass between taking now and the call.
            Assert.InRange(due, TimeSpan.FromHours(dueHours) - TimeSpan.FromSeconds(10), TimeSpan.FromHours(dueHours));
        }

        [Fact]
        public void ServerUpdateInstall_OnAnotherDayThanTheUpdateDay_DownloadsNothing()
        {
            using (var server = new UpdateServer())
            {
                var tenant = Portal.Tenant(server.BaseUrl);
                var update = Update(UpdateBehaviour.DownloadAndPrepare);
                // Tomorrow's day with WeekOfMonth 0, so today is not the update day.
                update.DayOfWeek = DateTime.Today.AddDays(1).DayOfWeek;
                update.WeekOfMonth = 0;
                server.Setups["LaterServerSetup.exe"] = new byte[] { 1 };
                server.Offer.Server = new TpModuleService.TellaLinServer { Version = "6.30.0.0", OnlineVersion = "6.31.0.0", DownloadUri = server.DownloadUrl + "LaterServerSetup.exe" };

                Portal.Fire(new ServerUpdateInstallTimer(Settings, update, Mailing, () => true, tenant));

                // Expected: nothing is downloaded and Action stays empty.
                Assert.False(File.Exists(Path.Combine(Machine.Work, "Downloads", "LaterServerSetup.exe")));
                Assert.Equal(string.Empty, update.Action);
            }
        }

        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, 2)]
        public void Tenants_SharingADatabase_AreTakenOnce(bool otherDatabase, int checks)
        {
            // The second configuration copies the token and URL. Its connection string is either
            // the same text in upper case, expected to count as the same database and be taken
            // once, or extended by an Application Name, expected to count as a second database.
            var tenant = Portal.Tenants(t => new[] { t, new MandantenConfiguration { CustomerToken = t.CustomerToken, ApplicationBaseUrl = t.ApplicationBaseUrl, ConnectionString = otherDatabase ? t.ConnectionString + ";Application Name=other" : t.ConnectionString.ToUpperInvariant() } });
            // The name includes checks, so the two cases create different leavers.
            var leaver = User("leaver" + checks, u => u.DateOfLeaving = TimeHelper.Today.AddDays(-1));
            var timer = new FireAndHireTimer(Settings, () => true, tenant);
            // The timer is disposed without being fired; only its private gather method is called.
            timer.Dispose();

            var gathered = (System.Collections.IEnumerable)typeof(FireAndHireTimer).GetMethod("GatherFireAndHireChecks", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(timer, null);

            // Reads each gathered item's User property by reflection and counts the items that
            // belong to this leaver.
            Assert.Equal(checks, gathered.Cast<object>().Count(c => ((UserProfileRightsDto)c.GetType().GetProperty("User").GetValue(c)).Id == leaver.Id));
        }

        [Theory]
        [InlineData(9, false)]
        [InlineData(12, false)]
        public void CloseActiveTimeEntry_EndsOnlyEntriesRunningLongerThanTheLimits(int hours, bool ended)
        {
            var tenant = Portal.Tenant();
            // Sets both close limits, in hours, before the timer reads them.
            Settings.Registry.SetValue("CloseOverdueStartTime", 10);
            Settings.Registry.SetValue("CloseOverdueActiveTime", 16);
            var user = User("running" + hours);
            var logon = TimeHelper.Now().AddHours(-hours);
            var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = "Internal" };
            CoreStore.Write(d =>
            {
                d.Projects.Add(project);
                d.ActiveTimeEntries.Add(new ActiveTimeEntryDto { Id = Guid.NewGuid(), UserId = user.Id, LogonName = user.LogonName, ProjectId = project.Id, LogonTime = logon, Created = logon });
            });
            // No mail is configured for closed entries, so this test needs no SMTP sink.
            MailSettings(m => m.MailAutomaticallyClosedEntry = MailReceiver.None);

            Portal.Fire(new CloseActiveTimeEntryTimer(Settings, () => true, tenant));

            // An ended entry moves from the active entries into the time entries, so the two
            // expectations are always opposite.
            Assert.Equal(ended, CoreStore.Read(d => d.TimeEntries.Any(t => t.UserId == user.Id)));
            Assert.Equal(!ended, CoreStore.Read(d => d.ActiveTimeEntries.Any(a => a.UserId == user.Id)));
        }

        /// <summary>Runs a statement on the SQL Server stand-in's database of the tenant.</summary>
        private static object Sql(string connectionString, string sql, params object[] values)
        {
            // Opens a connection from the factory's shared instance on the tenant's connection
            // string.
            using (var connection = SqlServerStandIn.StandInFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (var i = 0; i < values.Length; i++)
                    {
                        var parameter = command.CreateParameter();
                        // Values bind in order as @p0, @p1, and so on.
                        parameter.ParameterName = "@p" + i;
                        parameter.Value = values[i];
                        command.Parameters.Add(parameter);
                    }

                    // Returns the first column of the first row, or null when there are no rows.
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
