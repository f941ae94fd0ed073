/*
 * Runs the Watcher's server calls against the in-process server that StandInServer hosts. One
 * fixture instance serves this whole class, so users, projects and entries from other tests stay
 * in CoreStore. Each test therefore creates its own user and project under distinct names. Calls
 * go either through the service delegates the IoC kernel resolves, wrapped by Logging, Entries and
 * CustomFields, or through clients made by TellaLinInstance, whose responses carry a fault field
 * instead of throwing. Results are checked both in the replies and by reading CoreStore directly.
 * The settings and heartbeat tests instead read the ini file under the fixture's config folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.StandIn;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.CustomFieldService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Core.Wcf.Client.WinAuthenticationService;
using TellaLin.Dao.Settings;
using TellaLin.Enums.CustomFields;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.LicensingService;
using TellaLin.Wcf.Api;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Services;
using TellaLin.Wpf.Common.UI.Mappings;
using Xunit;

namespace TellaLin.Watcher.Tests
{
    /// <summary>
    /// The Watcher's jobs as far as they run without WPF: the server calls its view
    /// models make, with the same arguments, through the Watcher's service bindings to the core
    /// server stand-in; its settings and heartbeat stores. The view models call the Begin/End
    /// forms; Mono's WCF client cannot send those of an operation that also has a synchronous
    /// form, so the tests send the same operation synchronously.
    /// </summary>
    public class WatcherJobTests : IClassFixture<StandInServer>
    {
        /// <summary>
        /// Sent as product-line keys. The server licenses none of them, so a logon that sends them
        /// is refused with NoLicense, while sign-ins that send an empty list get through.
        /// </summary>
        private static readonly string[] WatcherApplicationKeys = { "Tp", "One", "WAT", "WAL" }; // App.WatcherApplicationKeys
        /// <summary>
        /// Shared by every test in the class; xUnit passes the same instance to each constructor
        /// call.
        /// </summary>
        private readonly StandInServer server;

        public WatcherJobTests(StandInServer server)
        {
            this.server = server;
        }

        [Fact]
        public void StopwatchOpens_WithTheLoggingContextFromTheServerUrl()
        {
            // Logon names must differ between tests, since UserId and other lookups use Single
            // over the shared store.
            var user = server.NewUser("anna");
            var project = server.NewProject("Alpha");

            var context = Logging(s => s.GetLoggingContext(out _, user));

            // Listed because NewProject stores the project as active and available for all. No
            // entry is running and none was booked today.
            Assert.Contains(context.ActiveProjects, p => p.Id == project);
            Assert.Null(context.ActiveTimeEntry);
            Assert.Empty(context.TodayEntries);
        }

        [Fact]
        public void PasswordLogon_IsRefusedByTheLicenceCheck_AndAWrongPasswordSaysSo()
        {
            var user = server.NewUser("bert");
            // A direct client, so the reply's fault field can be inspected instead of catching a
            // thrown fault.
            var authService = new TellaLinInstance(new Uri(server.BaseUrl)).CreateAuthenticationService();

            // Correct password, but the keys are unlicensed: the reply carries a licence fault and
            // no result.
            var refused = authService.ValidateAuthenticationWithProductLine(new TpAuthService.ValidateAuthenticationWithProductLineRequest(user, WatcherApplicationKeys.ToList()));
            // Copies the user and changes only the hash, so the only thing that can fail is the
            // password.
            var wrong = authService.ValidateAuthenticationWithProductLine(new TpAuthService.ValidateAuthenticationWithProductLineRequest(
                new TpAuthentication(user) { TpHashedPwd = Crypt.ComputeMd5Hash("guess") }, WatcherApplicationKeys.ToList()));

            Assert.Equal(LicensingState.NoLicense, Assert.IsType<TpLicenseFault>(refused.fault).LicensingState);
            Assert.Null(refused.ValidateAuthenticationWithProductLineResult);
            Assert.Equal(AuthenticationFailure.IncorrectPassword, Assert.IsType<TpAuthenticationFault>(wrong.fault).Failure);
        }

        [Fact]
        public void WindowsLogon_FindsTheUserOfTheWindowsName()
        {
            // Makes the thread's principal the Windows account, whose name matches the user stored
            // on the next line.
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            server.NewUser(Environment.UserName);
            TpAuthenticationFault fault = null;
            TpAuthentication signedIn = null;

            IoC.Kernel.Get<WinAuthenticationServiceDelegate>()(s => signedIn = s.AuthenticateUser(out fault, "en", null), throwException: true);

            Assert.Null(fault);
            Assert.Equal(Environment.UserName, signedIn.TpUser);
            // The returned authentication carries the stored hash of "secret" that NewUser saved.
            Assert.Equal(Crypt.ComputeMd5Hash("secret"), signedIn.TpHashedPwd);
        }

        [Fact]
        public void SignUp_TakesTheLogonNameFromIdentityElseTpUser_AndUserNameAsDisplayName()
        {
            // Allows self sign-up in the store; the second CreateNewUserProfile call relies on it.
            CoreStore.Write(d => d.SaveSetting<IAutoregistration>(new AutoregistrationStub { IsAutoregistrationAllowed = true }));
            var profiles = new TellaLinInstance(new Uri(server.BaseUrl));
            // As CreateUserProfileViewModel (an administrator; the new logon name in Identity) and
            // StartupUserProfileViewModel (signing up; in TpUser) send it, the latter without
            // application keys, as the stand-in licenses none.
            var admin = TellaLinInstance.CreateAuthentication("admin", "TellaLin1", "jana");
            var created = profiles.CreateUserProfileService().CreateNewUserProfile(new TpUserProfileService.CreateNewUserProfileRequest(admin, "Jana K", null, null, null, null, WatcherApplicationKeys.ToList(), false));
            // Identity is empty, so the server must take the logon name from TpUser instead.
            var signUp = new TpAuthentication("en", string.Empty, "kurt", Crypt.ComputeMd5Hash("secret"), "PC") { Identity = string.Empty };
            var signedUp = profiles.CreateUserProfileService().CreateNewUserProfile(new TpUserProfileService.CreateNewUserProfileRequest(signUp, "Kurt L", null, null, null, null, new List<string>(), true));
            TpFault fault = null;
            // A null fault here shows the newly signed-up user can already fetch a logging context
            // with the same authentication.
            Logging(s => s.GetLoggingContext(out fault, signUp));

            Assert.Equal(("jana", "Jana K"), (created.CreateNewUserProfileResult.LogonName, created.CreateNewUserProfileResult.UserName));
            Assert.Equal(("kurt", "Kurt L"), (signedUp.CreateNewUserProfileResult.LogonName, signedUp.CreateNewUserProfileResult.UserName));
            // The sign-up reply lists the permissions granted, which include the basic logon
            // right.
            Assert.Contains("core@logon", signedUp.permissions);
            Assert.Null(fault);
        }

        [Fact]
        public void StartPauseStop_StoresTheEntry_AndDeleteRemovesIt()
        {
            var user = server.NewUser("carla");
            var project = server.NewProject("Beta");

            // Returns the started entry; the two discarded outs and the trailing nulls are not
            // checked.
            var started = Logging(s => s.StartWorkTimeLogging(out _, out _, user, project, Guid.Empty, Guid.Empty, "work", null, null));
            var paused = Logging(s => s.StartBreakTimeLogging(out _, user));
            List<TimeEntryDto> today = null;
            var running = Logging(s => s.EndLogging(out _, out _, out today, user, null, null));

            Assert.Equal(project, started.ProjectId);
            // An open break shows as a BreakStartTime later than its BreakEndTime.
            Assert.True(paused.BreakStartTime > paused.BreakEndTime);
            Assert.Null(running);
            // Exactly one entry for this user today: the stopped entry, with its Id and
            // description kept.
            var stored = Assert.Single(today);
            Assert.Equal(started.Id, stored.Id);
            Assert.Equal("work", stored.Description);

            // A null TpFault means success; the store is then read directly to confirm the
            // deletion.
            TpFault fault = Entries(s => s.DeleteTimeEntries(user, new List<Guid> { stored.Id }));
            Assert.Null(fault);
            Assert.DoesNotContain(CoreStore.Read(d => d.TimeEntries), t => t.Id == stored.Id);
        }

        [Fact]
        public void Cancel_DropsTheRunningEntry_AddProposesOne_AndGoHomeSetsDeparted()
        {
            var user = server.NewUser("dora");
            var project = server.NewProject("Gamma");

            Logging(s => s.StartWorkTimeLogging(out _, out _, user, project, Guid.Empty, Guid.Empty, string.Empty, null, null));
            var cancelFault = Logging(s => s.CancelLogging(user));
            // The proposal is checked only for its date, which must be today.
            var proposed = Entries(s => s.CreateNewTimeEntry(out _, user, TimeHelper.Today));
            var home = new TellaLinInstance(new Uri(server.BaseUrl)).CreateLoggingService()
                .SetAttendanceState(new TpLoggingService.SetAttendanceStateRequest(user, AttendanceState.Departed, null));

            Assert.Null(cancelFault);
            Assert.Null(Logging(s => s.GetLoggingContext(out _, user)).ActiveTimeEntry);
            Assert.Equal(TimeHelper.Today, proposed.LogonTime.Date);
            Assert.Null(home.fault);
            // Checks the store for any Departed record, whatever the user.
            Assert.Contains(CoreStore.Read(d => d.AttendanceStates), a => a.AttendanceState == AttendanceState.Departed);
        }

        [Fact]
        public void EditedEntry_AndItsCustomFields_AreStored()
        {
            // Registers the mappings that ToRestrictedTimeEntryDto relies on.
            TimeEntryDtoMapping.Init();
            var user = server.NewUser("emil");
            var project = server.NewProject("Delta");
            var field = Guid.NewGuid();
            CoreStore.Write(d => d.CustomFields.Add(new CustomFieldDto { Id = field, Name = "Ticket", RelatedTo = SourceData.TimeEntry }));
            var logon = TimeHelper.Today.AddHours(8);
            // Written straight into the store: 08:00–09:00 today, one hour, for the user's stored
            // Id.
            var entry = new TimeEntryDto { Id = Guid.NewGuid(), UserId = UserId("emil"), ProjectId = project, Description = "draft", LogonTime = logon, LogoffTime = logon.AddHours(1), WorkTime = 1, Duration = 1 };
            CoreStore.Write(d => d.TimeEntries.Add(entry));

            entry.Description = "final";
            TpFault saveFault = null;
            Entries(s => s.ValidateAndSaveRestrictedTimeEntry(out saveFault, user, entry.ToRestrictedTimeEntryDto()));
            var contents = new List<CustomFieldContentDto> { new CustomFieldContentDto { CustomFieldId = field, TechnicalValue = "T-42" } };
            // One content value for the field defined above, attached to this entry's Id.
            var fieldFault = CustomFields(s => s.SaveCustomFields(user, SourceData.TimeEntry, entry.Id, contents));
            List<CustomFieldContentDto> loaded = null;
            List<CustomFieldDto> definitions = null;
            CustomFields(s => s.LoadCustomFields(out loaded, out definitions, user, SourceData.TimeEntry, entry.Id));

            Assert.Null(saveFault);
            Assert.Null(fieldFault);
            Assert.Equal("final", Entries(s => s.LoadTimeEntries(out _, user, new List<Guid> { entry.Id })).Single().Description);
            Assert.Equal("T-42", loaded.Single(c => c.CustomFieldId == field).TechnicalValue);
            // The definitions list includes the field related to time entries that was stored at
            // the start.
            Assert.Contains(definitions, d => d.Id == field);
        }

        [Fact]
        public void EntriesOnTheAccountingProject_AreFound_AndSplitOntoProjects()
        {
            var user = server.NewUser("fritz");
            // The entry to split lies on this project: yesterday 08:00–10:00, two hours.
            var accounting = server.NewProject("Unassigned");
            var target = server.NewProject("Epsilon");
            var logon = TimeHelper.Today.AddDays(-1).AddHours(8);
            var open = new TimeEntryDto { Id = Guid.NewGuid(), UserId = UserId("fritz"), ProjectId = accounting, LogonTime = logon, LogoffTime = logon.AddHours(2), WorkTime = 2, Duration = 2 };
            CoreStore.Write(d => d.TimeEntries.Add(open));
            var entries = new TellaLinInstance(new Uri(server.BaseUrl)).CreateTimeEntryService();

            // As StopWatchViewModel.ExecuteOpenProjectAssignmentCommand searches them.
            var found = entries.SearchTimeEntries(new TpTimeEntryService.SearchTimeEntriesRequest(user, new TimeEntrySearchDto
            {
                UsePaging = false, TimeFrame = TimeFrameFiltering.LastLogonData, LogonTime = TimeHelper.Today.AddDays(-7), LogoffTime = TimeHelper.Now(),
                FilteredProjects = new List<Guid> { accounting },
            }));
            // Two one-hour slices, 08:00–09:00 and 09:00–10:00, covering the whole entry.
            var slices = new List<TimeEntrySaveDto>
            {
                new TimeEntrySaveDto { ProjectId = target, LogonTime = logon, LogoffTime = logon.AddHours(1), Duration = 1 },
                new TimeEntrySaveDto { ProjectId = target, LogonTime = logon.AddHours(1), LogoffTime = logon.AddHours(2), Duration = 1 },
            };
            var split = new TellaLinInstance(new Uri(server.BaseUrl)).CreateTimeEntryService()
                .SplitTimeEntry(new TpTimeEntryService.SplitTimeEntryRequest(user, open.Id, slices, false));

            // The search over the last seven days, filtered to the first project, finds exactly
            // the stored entry.
            Assert.Equal(open.Id, Assert.Single(found.SearchTimeEntriesResult).Id);
            Assert.Null(split.fault);
            var stored = CoreStore.Read(d => d.TimeEntries.Where(t => t.UserId == open.UserId).ToList());
            Assert.Equal(2, stored.Count(t => t.ProjectId == target));
            // After the split, none of this user's entries remain on the first project and two lie
            // on the target.
            Assert.DoesNotContain(stored, t => t.ProjectId == accounting);
        }

        [Fact]
        public void DisplaySettings_AreSavedInTheWatcherSectionOfTheIniFile()
        {
            TpWatcherConfiguration();
            // Resolvable only after the configuration Init above has run.
            var settings = IoC.Kernel.Get<IRegWatcherSettings>();
            settings.PinStyle = "Fixed";
            settings.DockedTo = "Left";

            settings.Save();

            // The fixture points XDG_CONFIG_HOME at Folder/config, so the ini file lands under the
            // test folder.
            var ini = File.ReadAllText(Path.Combine(server.Folder, "config", "TellaLin", "TellaLin.ini"));
            Assert.Contains("[TpWatcher]", ini);
            Assert.Contains("PinStyle=Fixed", ini);
            Assert.Contains("DockedTo=Left", ini);
        }

        [Fact]
        public void UserDefinedDefaultProject_IsProposedByTheNextContext()
        {
            var user = server.NewUser("gina");
            var project = server.NewProject("Zeta");
            // As LoggingConfigurationViewModel.ExecuteSaveCommand sends them.
            var settings = new LoggingSettingsDto { DefaultProjectMode = DefaultProjectMode.UserDefinedProject, DefaultProjectId = project, RecordingMode = RecordingMode.Simple, TimeRecordingPrecision = 1 };

            // The reply is a TpFault, and null means the settings were saved.
            var fault = Logging(s => s.SaveLoggingSettings(user, new List<LoggingSettingsDto> { settings }));
            var context = Logging(s => s.GetLoggingContext(out _, user));

            Assert.Null(fault);
            // The next context proposes the project set as the user's default.
            Assert.Equal(project, context.ProposedProjectId);
            Assert.Equal(DefaultProjectMode.UserDefinedProject, context.Settings.DefaultProjectMode);
        }

        [Fact]
        public void SignIn_GrantsThePermissionsTheClientsCheck_ByTheStoredRights()
        {
            var viewer = server.NewUser("lena");
            var editor = server.NewUser("malte");
            // Only this user gets edit rights; the other keeps the rights NewUser gave.
            CoreStore.Write(d => d.Users.Single(u => u.LogonName == "malte").Rights = UserRights.Edit);
            // As EnterPasswordViewModel signs in, without application keys, as the stand-in licenses none.
            List<string> Permissions(TpAuthentication user) => new TellaLinInstance(new Uri(server.BaseUrl)).CreateAuthenticationService()
                .ValidateAuthentication(new TpAuthService.ValidateAuthenticationRequest(user, new List<string>())).ValidateAuthenticationResult.ValidatedPermissions;

            // Assert.Equal compares sequences in order, so these rows also fix the order in which
            // the server lists the permissions.
            Assert.Equal(new[] { "core@logon" }, Permissions(viewer));
            Assert.Equal(new[] { "core@logon", "timeEntries@manage", "logging@manage" }, Permissions(editor));
            // The setup user (Admin) holds all of them.
            Assert.Equal(new[] { "core@logon", "core@administrate", "timeEntries@manage", "logging@manage", "logging@settings" },
                Permissions(TellaLinInstance.CreateAuthentication("admin", "TellaLin1")));
        }

        [Fact]
        public void ChangedPassword_IsTheOneThatSignsIn()
        {
            var user = server.NewUser("hans");

            // As ChangePasswordViewModel.ExecuteOkDialogCommand sends it.
            TpFault changeFault = null;
            // Stores the hash of the new password for this user; a null fault means it was
            // changed.
            IoC.Kernel.Get<AuthenticationServiceDelegate>()(s => changeFault = s.SetPassword(user, Crypt.ComputeMd5Hash("better")), throwException: true);
            TpFault oldFault = null, newFault = null;
            Logging(s => s.GetLoggingContext(out oldFault, user));
            // The old hash now fails with IncorrectPassword, and the new one signs in without a
            // fault.
            Logging(s => s.GetLoggingContext(out newFault, new TpAuthentication(user) { TpHashedPwd = Crypt.ComputeMd5Hash("better") }));

            Assert.Null(changeFault);
            Assert.Equal(AuthenticationFailure.IncorrectPassword, Assert.IsType<TpAuthenticationFault>(oldFault).Failure);
            Assert.Null(newFault);
        }

        [Fact]
        public void Heartbeat_IsWrittenEachPulse_AndClearedOnReset()
        {
            TpWatcherConfiguration();
            // Registers the heartbeat binding; it needs the configuration set up on the line
            // before.
            HeartbeatService.InitBinding();
            var heartbeat = IoC.Kernel.Get<IHeartbeatService>();

            heartbeat.Pulsebeat();
            var beat = heartbeat.CheckHeartbeat();
            heartbeat.Reset();

            // Compared with local DateTime.Now within one minute either way, so the stored pulse
            // is in local time.
            Assert.InRange(beat.Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Null(heartbeat.CheckHeartbeat());
        }

        /// <summary>
        /// Single throws when the name is missing or stored twice, which is why each test uses its
        /// own names.
        /// </summary>
        private static Guid UserId(string logonName) => CoreStore.Read(d => d.Users.Single(u => u.LogonName == logonName).Id);

        /// <summary>
        /// Fully qualified because this method's name hides the type of the same name.
        /// </summary>
        private static void TpWatcherConfiguration() => TellaLin.Watcher.Core.TpWatcherConfiguration.Init();

        /// <summary>
        /// The delegate hands a service client to the callback, which copies the result out. If the
        /// callback never runs, default(T) is returned.
        /// </summary>
        private static T Logging<T>(Func<ITimeEntryLoggingService, T> call)
        {
            var result = default(T);
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(s => result = call(s), throwException: true);
            return result;
        }

        private static T Entries<T>(Func<ITimeEntryService, T> call)
        {
            var result = default(T);
            IoC.Kernel.Get<TimeEntryServiceDelegate>()(s => result = call(s), throwException: true);
            return result;
        }

        private static T CustomFields<T>(Func<ICustomFieldService, T> call)
        {
            var result = default(T);
            IoC.Kernel.Get<CustomFieldServiceDelegate>()(s => result = call(s), throwException: true);
            return result;
        }

        [Fact]
        public void RunningEntry_AsTheStopwatchHandsItToTheAssignment_IsSplitUpToNow()
        {
            TimeEntryDtoMapping.Init();
            var user = server.NewUser("nina");
            var accounting = server.NewProject("Unassigned, running");
            var target = server.NewProject("Theta");
            // The last argument starts the entry two hours ago.
            Logging(s => s.StartWorkTimeLogging(out _, out _, user, accounting, Guid.Empty, Guid.Empty, "call", null, TimeHelper.Now().AddHours(-2)));

            // As StopWatchViewModel takes the running entry from the context (ApplyContext) and
            // hands it to the assignment page (ExecuteProjectAssignmentCommand, with CurrentTime:
            // the context names no time zone).
            var running = Logging(s => s.GetLoggingContext(out _, user)).ActiveTimeEntry;
            var now = TimeHelper.Now();
            // Ends the entry at the given time. The assertions below show its end falls on a whole
            // minute within 30 seconds of now.
            var entry = running.ToProjectAssignmentTimeEntryDto(now);
            // As ProjectAssignmentViewModel adds slices from the entry's start (AddEntryCommand),
            // stretches the last to the entry's end and splits the entry it was given by its Id
            // (ExecuteOkDialogCommand, the running entry not closed).
            var half = entry.LogonTime.AddHours(1);
            // TimeEntryDto objects are accepted as TimeEntrySaveDto. The second slice's duration
            // is the rounded hours from the midpoint to the end.
            var slices = new List<TimeEntrySaveDto>
            {
                new TimeEntryDto { ProjectId = target, LogonTime = entry.LogonTime, LogoffTime = half, WorkTime = 1, Duration = 1 },
                new TimeEntryDto { ProjectId = target, LogonTime = half, LogoffTime = entry.LogoffTime, Duration = TimeHelper.TotalHoursRounded(entry.LogoffTime - half) },
            };
            var entries = new TellaLinInstance(new Uri(server.BaseUrl)).CreateTimeEntryService();
            // Sent with the Id from the plain mapping, which the server rejects.
            var unnamed = entries.SplitTimeEntry(new TpTimeEntryService.SplitTimeEntryRequest(user, running.ToTimeEntryDto().Id, slices, false));
            // Sent with the Id from the assignment mapping, which equals the running entry's Id.
            var split = entries.SplitTimeEntry(new TpTimeEntryService.SplitTimeEntryRequest(user, entry.Id, slices, false));

            Assert.Equal(running.Id, entry.Id);
            Assert.Equal(0, entry.LogoffTime.Second);
            Assert.InRange(entry.LogoffTime, now.AddSeconds(-30), now.AddSeconds(30));
            // The mapped entry alone names no entry ("No time entries found").
            Assert.NotNull(unnamed.fault);
            Assert.Null(split.fault);
            var userId = UserId("nina");
            // Two slices on the target project for this user.
            Assert.Equal(2, CoreStore.Read(d => d.TimeEntries.Count(t => t.UserId == userId && t.ProjectId == target)));
            // The entry still running afterwards starts where the split ended, so tracking goes on
            // from that time.
            Assert.Equal(entry.LogoffTime, Logging(s => s.GetLoggingContext(out _, user)).ActiveTimeEntry.LogonTime);
        }
    }
}
