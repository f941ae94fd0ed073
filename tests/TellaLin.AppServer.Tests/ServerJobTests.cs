/*
 * Integration tests against a server that is already running on this machine, reached over plain
 * HTTP, through the generated service clients and with a raw SOAP request. They check startup
 * logging and the ini file, the anonymous home page, module service queries, the database admin
 * pages, sign-in with project and time-entry round trips, and the Windows-auth endpoint. All tests
 * share one static HttpClient and one client factory and act on the same live database and log.
 * The assembly attribute turns off parallel test runs, so these tests never overlap with each
 * other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Wcf.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TellaLin.AppServer.Tests
{
    /// <summary>
    /// The app server portal (006) and the Windows-auth host (007) as start.sh runs them on this
    /// machine (TELLALIN_PORT, else 8080; test.sh starts them), reached through 019's clients.
    /// </summary>
    public class ServerJobTests
    {
        /// <summary>
        /// The port comes from TELLALIN_PORT when it is set, so a value of 9000 gives port 9000;
        /// when it is unset the port is 8080. The host is the loopback address, which is what lets
        /// the local-only module update call through.
        /// </summary>
        public static readonly string BaseUrl = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("TELLALIN_PORT") ?? "8080");

        /// <summary>
        /// Shared factory; each test asks it for a new service client for every single request it
        /// makes.
        /// </summary>
        private static readonly ITellaLinInstance Instance = new TellaLinInstance(new Uri(BaseUrl));

        /// <summary>
        /// Has no cookie container, so every request made with it is anonymous; the database test
        /// builds its own client to keep a session. The five-minute timeout leaves room for a first
        /// request that has to start the application.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };

        /// <summary>The start of the server processes: when start.sh wrote the fastcgi server's pid.</summary>
        private static DateTime Started => File.GetLastWriteTime(Path.Combine(Environment.GetEnvironmentVariable("TELLALIN_RUN") ?? "/tmp/tellalin-web", "fastcgi.pid"));

        /// <summary>
        /// Reads only the log entries written since the server processes started, then checks three
        /// things: the tenant and module catalogue lines, today's truncation mark in the ini file,
        /// and the absence of startup errors.
        /// </summary>
        [Fact]
        public void StartUpRunsGlobalInitializationToItsEnd()
        {
            // The first request starts the application (Application_Start).
            Assert.Equal(HttpStatusCode.OK, Http.GetAsync(BaseUrl + "/").Result.StatusCode);

            // The split happens just before each timestamp, so an entry that spans several lines
            // stays in one piece. An entry is kept only if its first 19 characters parse as a time
            // no earlier than one second before Started; with Started at 10:00:05, an entry from
            // 10:00:04 is kept and one from 10:00:03 is dropped.
            var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TellaLin", "Logs", "SelveBex.log");
            // Each entry starts with its time (several processes may write the log at once).
            var lines = Regex.Split(File.ReadAllText(log), @"(?=\d{4}-\d\d-\d\d \d\d:\d\d:\d\d,\d{3} )").Where(l => DateTime.TryParseExact(l.Length > 19 ? l.Substring(0, 19) : "", "yyyy-MM-dd HH:mm:ss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var at) && at >= Started.AddSeconds(-1)).ToList();
            // Tenants from dbConnections.json, then the module catalogue; the join tables are
            // truncated last, once a day (LastTruncate in TellaLin.ini holds the day).
            Assert.Contains(lines, l => l.Contains($"MandantenConfigHandler\tMandanten token: default / URL: {BaseUrl}"));
            // The trailing colon and space keep this from matching any other message that merely
            // starts with the same method name.
            Assert.Contains(lines, l => l.Contains("WebModuleProvider.UpdateModuleCatalogue: "));
            // The ini file lives under the common application data folder, not under the per-user
            // folder that holds the log.
            var ini = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin", "TellaLin.ini"));
            // The day is written in the invariant "d" format (month, day, four-digit year), so the
            // test fails if the server wrote the date in a different format or if midnight passed
            // since startup.
            Assert.Contains("LastTruncate=" + DateTime.Today.ToString("d", CultureInfo.InvariantCulture), ini);
            // Only ERROR or FATAL lines coming from the application class or global_asax fail the
            // test; errors logged by other components are ignored here.
            Assert.DoesNotContain(lines, l => (l.Contains("MvcApplication") || l.Contains("global_asax")) && (l.Contains(" ERROR ") || l.Contains(" FATAL ")));
        }

        /// <summary>
        /// An anonymous request gets the overview page, and that page offers a link to the log-on
        /// form.
        /// </summary>
        [Fact]
        public void HomePage()
        {
            var response = Http.GetAsync(BaseUrl + "/").Result;
            var page = response.Content.ReadAsStringAsync().Result;

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<title>Overview - ", page);
            Assert.Contains("href=\"/Account/LogOn\"", page);
        }

        [Fact]
        public void ModuleServiceListsModulesPermissionsAndTenants()
        {
            // Every call uses a fresh client. The module queries pass the culture "en", and the
            // permission query asks for user "admin" of tenant "default".
            var modules = Instance.CreateModuleService().ExecuteWithCleanup(s => s.GetUIModulesList(new TpModuleService.GetUIModulesListRequest("en")));
            var updates = Instance.CreateModuleService().ExecuteWithCleanup(s => s.GetModuleUpdates(new TpModuleService.GetModuleUpdatesRequest("en")));
            var permissions = Instance.CreateModuleService().ExecuteWithCleanup(s => s.GetPermissionsForUser(new TpModuleService.GetPermissionsForUserRequest("default", "admin")));
            // The same registration query is sent twice, once for the configured token and once
            // for a token that has no tenant.
            var registered = Instance.CreateModuleService().ExecuteWithCleanup(s => s.IsMandantRegistered(new TpModuleService.IsMandantRegisteredRequest(new TpAuthentication { CustomerToken = "default" })));
            var unknown = Instance.CreateModuleService().ExecuteWithCleanup(s => s.IsMandantRegistered(new TpModuleService.IsMandantRegisteredRequest(new TpAuthentication { CustomerToken = "nobody" })));

            // The portal's own modules are main and back-end modules: no UI module is installed.
            Assert.Empty(modules.GetUIModulesListResult);
            // GetModuleUpdates is for local callers only (CheckLocalCall): 127.0.0.1 is let in.
            Assert.Empty(updates.GetModuleUpdatesResult);
            // A null fault means the service answered normally and did not report an error.
            Assert.Null(permissions.fault);
            // The core database's technical module gives the functions of the admin's rights.
            Assert.Equal(new[] { "core@logon", "core@administrate", "timeEntries@manage", "logging@manage", "logging@settings" }, permissions.GetPermissionsForUserResult);
            Assert.Null(registered.fault);
            Assert.True(registered.IsMandantRegisteredResult);
            // The unknown token yields false here; the test does not check whether a fault was
            // also returned.
            Assert.False(unknown.IsMandantRegisteredResult);
        }

        /// <summary>
        /// Signs in through the log-on form first, so the database pages are then requested with
        /// the session cookie held in the container.
        /// </summary>
        [Fact]
        public void DatabasePagesCheckTheCoreTablesAndUpdateTheCoreDatabase()
        {
            var cookies = new CookieContainer();
            using (var http = new HttpClient(new HttpClientHandler { CookieContainer = cookies }) { Timeout = TimeSpan.FromMinutes(5) })
            {
                // The sign-in response itself is not checked; the following requests depend only
                // on the cookie it puts in the container.
                http.PostAsync(BaseUrl + "/Account/LogOn", new FormUrlEncodedContent(new Dictionary<string, string> { ["LogonName"] = "admin", ["Password"] = "TellaLin1", ["RememberMe"] = "false" })).Wait();

                var integrity = http.GetStringAsync(BaseUrl + "/Database").Result;
                // The \s* parts allow for any whitespace or line breaks between the table cells of
                // each row.
                Assert.Matches(@"<td>TellaLin Database</td>\s*<td>GLOBAL</td>\s*<td>\s*OK", integrity);
                Assert.Matches(@"<td>TellaLin Database</td>\s*<td>TP_ANWENDER</td>\s*<td>\s*OK", integrity);

                // The form is there while an update is due: it runs through the module service, without a backup.
                var token = System.Text.RegularExpressions.Regex.Match(http.GetStringAsync(BaseUrl + "/Database/Sanity").Result, "name=\"customerToken\" value=\"([^\"]*)\"");
                // Posts the update only when the Sanity page offers the token field. A second run
                // finds no form, so the test passes whether or not an update was due.
                if (token.Success)
                {
                    http.PostAsync(BaseUrl + "/Database/Sanity", new FormUrlEncodedContent(new Dictionary<string, string> { ["customerToken"] = token.Groups[1].Value, ["doBackup"] = "false" })).Wait();
                }

                var sanity = http.GetStringAsync(BaseUrl + "/Database/Sanity").Result;
                Assert.Matches(@"<td>TellaLin Database</td>\s*<td>6\.30\.0\.0</td>\s*<td>\s*OK", sanity);
                Assert.DoesNotContain("name=\"customerToken\"", sanity);
                // The Config page must show this exact status text, including the encoded
                // character reference.
                Assert.Contains("Status: 0x10000;&#128074;", http.GetStringAsync(BaseUrl + "/Database/Config").Result);
            }
        }

        /// <summary>
        /// Checks that a good password signs in and a wrong one is refused. It then saves and
        /// reloads a project, and then a time entry booked on that project.
        /// </summary>
        [Fact]
        public void CoreServicesSignInAndKeepProjectsAndTimeEntries()
        {
            // These credentials are reused for every project and time-entry call below.
            var admin = TellaLinInstance.CreateAuthentication("admin", "TellaLin1");
            var signedIn = Instance.CreateAuthenticationService().ExecuteWithCleanup(s => s.ValidateAuthentication(new TpAuthService.ValidateAuthenticationRequest(admin, new List<string>())));
            var refused = Instance.CreateAuthenticationService().ExecuteWithCleanup(s => s.ValidateAuthentication(
                new TpAuthService.ValidateAuthenticationRequest(TellaLinInstance.CreateAuthentication("admin", "wrong"), new List<string>())));

            Assert.Null(signedIn.fault);
            Assert.Equal("admin", signedIn.ValidateAuthenticationResult.TpUser);
            Assert.Equal("default", signedIn.ValidateAuthenticationResult.CustomerToken);
            // A wrong password returns no result, and the fault it returns is a
            // TpAuthenticationFault.
            Assert.Null(refused.ValidateAuthenticationResult);
            Assert.IsAssignableFrom<TpAuthenticationFault>(refused.fault);

            // Adding DateTime ticks makes the name unique on every run, so projects left behind by
            // earlier runs cannot collide with it.
            var project = new ProjectDto { Id = Guid.NewGuid(), ProjectName = "W22 " + DateTime.Now.Ticks, ProjectLifeCycle = ProjectLifeCycle.Active, ProjectAvailability = ProjectAvailability.AvailableForAll };
            var saved = Instance.CreateProjectService().ExecuteWithCleanup(s => s.SaveProject(new TpProjectService.SaveProjectRequest(admin, project, null)));
            var loaded = Instance.CreateProjectService().ExecuteWithCleanup(s => s.LoadProject(new TpProjectService.LoadProjectRequest(admin, project.Id, TaskLifeCycle.Undefined)));
            Assert.Null(saved.fault);
            Assert.Equal(project.ProjectName, loaded.LoadProjectResult.ProjectName);

            // The entry runs from 08:00 to 10:00 yesterday, and its Duration of 2 matches those
            // two hours.
            var logon = DateTime.Today.AddDays(-1).AddHours(8);
            var entry = new TimeEntrySaveDto { Id = Guid.NewGuid(), ProjectId = project.Id, LogonTime = logon, LogoffTime = logon.AddHours(2), Duration = 2, Description = "W22" };
            var stored = Instance.CreateTimeEntryService().ExecuteWithCleanup(s => s.ValidateAndSaveTimeEntry(new TpTimeEntryService.ValidateAndSaveTimeEntryRequest(admin, entry)));
            var entries = Instance.CreateTimeEntryService().ExecuteWithCleanup(s => s.LoadTimeEntries(new TpTimeEntryService.LoadTimeEntriesRequest(admin, new List<Guid> { entry.Id })));
            Assert.Null(stored.fault);
            // Assert.Single fails unless exactly one entry came back, and it returns that entry
            // for the checks below.
            var back = Assert.Single(entries.LoadTimeEntriesResult);
            Assert.Equal(project.Id, back.ProjectId);
            Assert.Equal(logon.AddHours(2), back.LogoffTime);
            // LogonName is not set in the saved entry, so the value comes from the user who signed
            // the request.
            Assert.Equal("admin", back.LogonName);
        }

        /// <summary>
        /// "admin" yields TpUser admin and no Failure element. "nobody" yields no TpUser and the
        /// Failure UserProfileNotFound.
        /// </summary>
        [Theory]
        [InlineData("admin", "admin", null)]
        [InlineData("nobody", null, "UserProfileNotFound")]
        public void WindowsSignInTakesTheLogonNameOfTheBasicHeader(string logonName, string signedInAs, string failure)
        {
            // Mono's hosting has no Windows authentication: the logon name comes in a Basic header.
            var request = new HttpRequestMessage(HttpMethod.Post, BaseUrl + "/WinApi/TpWinAuth.svc")
            {
                Content = new StringContent("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><AuthenticateUser xmlns=\"http://tempuri.org/\">" +
                                            "<culture>de-DE</culture><customerToken>default</customerToken></AuthenticateUser></s:Body></s:Envelope>", Encoding.UTF8, "text/xml"),
            };
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/ITpWinAuthenticationService/AuthenticateUser\"");
            // The password part is empty, so only "name:" is Base64-encoded; for admin that is the
            // bytes of "admin:".
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(logonName + ":")));

            // The HTTP status is not checked; only the SOAP body is read.
            var answer = XDocument.Parse(Http.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
            XNamespace dto = "http://schemas.datacontract.org/2004/07/TellaLin.Core.Services.AuthenticationService.Dto";

            // SingleOrDefault gives null when the element is missing, which matches the null test
            // data; a second matching element would make it throw.
            Assert.Equal(signedInAs, answer.Descendants(dto + "TpUser").SingleOrDefault()?.Value);
            Assert.Equal(failure, answer.Descendants(dto + "Failure").SingleOrDefault()?.Value);
        }
    }
}
