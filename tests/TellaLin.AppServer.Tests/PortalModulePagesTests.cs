/*
 * Integration tests use the running portal's module pages while signed in as admin: mail server,
 * template and test mail, document store, IT support access, profile images, module installation
 * through the update provider, manuals and the API check. FormValues rebuilds what a form would
 * post, and the other portal test class uses it too. SmtpSink is a minimal SMTP server on a
 * loopback port that records commands and mails. UpdateProvider starts the update provider under
 * mono unless one already listens, and stops it on Dispose. Tests that write records to CoreStore
 * or change settings remove or restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Resources;
using TellaLin.Business.StandIn;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Wcf.Api;
using Xunit;

namespace TellaLin.AppServer.Tests
{
    /// <summary>
    /// The portal's module pages used as a person does, signed in as admin, against
    /// the portal start.sh runs (TELLALIN_PORT, else 8080). Mails go to an SMTP server of the test's
    /// own; the module jobs reach the update provider (016) at 127.0.0.1:8733, started here unless one
    /// answers there already.
    /// </summary>
    public class PortalModulePagesTests
    {
        /// <summary>
        /// Shares the server address with ServerJobTests, so all test classes talk to the same
        /// portal.
        /// </summary>
        private static readonly string BaseUrl = ServerJobTests.BaseUrl;

        /// <summary>
        /// The client follows redirects and keeps cookies, so the session from the log-on is used
        /// by every later request. The log-on result is not checked, so a failed log-on shows up
        /// only in later assertions.
        /// </summary>
        private static HttpClient SignIn()
        {
            var http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(5) };
            Post(http, "/Account/LogOn", "LogonName", "admin", "Password", "TellaLin1", "RememberMe", "false");
            return http;
        }

        /// <summary>Posts a form (name, value, name, value, ...) and returns the page it ends on.</summary>
        private static string Post(HttpClient http, string path, params string[] fields) =>
            http.PostAsync(path, new FormUrlEncodedContent(Enumerable.Range(0, fields.Length / 2).Select(i => new KeyValuePair<string, string>(fields[2 * i], fields[2 * i + 1])))).Result.Content.ReadAsStringAsync().Result;

        /// <summary>The values a form would send as shown: text fields, ticked boxes, selected options.</summary>
        internal static Dictionary<string, string> FormValues(string page)
        {
            // Values are keyed by field name. For an MVC checkbox plus a hidden "false" field of
            // the same name, a ticked box gives "true" whichever comes first, because a ticked
            // checkbox always overwrites and a hidden field never replaces an existing key. An
            // unticked box gives the hidden "false".
            var values = new Dictionary<string, string>();
            // Name, type and value are matched separately, so their order within the tag does not
            // matter. A missing attribute yields "", because a failed match's group value is
            // empty.
            foreach (Match input in Regex.Matches(page, "<input [^>]*>"))
            {
                var name = Regex.Match(input.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                var type = Regex.Match(input.Value, "type=\"([^\"]*)\"").Groups[1].Value;
                if (type == "checkbox" && input.Value.Contains("checked=\""))
                {
                    values[name] = "true";
                }
                else if (type != "checkbox" && type != "submit" && !values.ContainsKey(name))
                {
                    // Value attributes are HTML-encoded in the page (for example &amp;), so they
                    // are decoded to what a browser would post.
                    values[name] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
                }
            }
            // Singleline lets .*? span the lines of the options. Being lazy, each match stops at
            // its own </select>.
            foreach (Match select in Regex.Matches(page, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                // Without a selected option the browser sends the first.
                var option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                // A selected option is recognised only when written as selected="selected"
                // followed by value=; otherwise the first option's value is used, and a select
                // with no options gets "".
                values[select.Groups[1].Value] = (option.Success ? option : Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"")).Groups[1].Value;
            }
            return values;
        }

        /// <summary>
        /// Returns the page the save ends on, which is the test-mail form when the portal accepted
        /// the server.
        /// </summary>
        private static string ConfigureMail(HttpClient http, SmtpSink smtp) =>
            Post(http, "/Mail/Config", "SmtpUseTellaLin", "false", "SmtpServer", "127.0.0.1", "SmtpPort", smtp.Port.ToString(), "SmtpAdministratorMail", "tellalin@localhost");

        [Fact]
        public void MailServerSettingsAreSavedAfterTheSmtpServerAnswersHelo()
        {
            using (var smtp = new SmtpSink())
            using (var http = SignIn())
            {
                // The portal contacts the SMTP server before saving; SmtpSink records the HELO it
                // sends.
                var next = ConfigureMail(http, smtp);

                // Saved: the user goes on to send a test mail.
                Assert.Contains("name=\"TestMailAddress\"", next);
                Assert.Contains(smtp.Commands, c => c.StartsWith("HELO "));
                var shown = FormValues(http.GetStringAsync("/Mail/Config").Result);
                Assert.Equal(smtp.Port.ToString(), shown["SmtpPort"]);
                Assert.Equal("tellalin@localhost", shown["SmtpAdministratorMail"]);
            }
        }

        [Fact]
        public void MailServerThatDoesNotAnswerIsNotSaved()
        {
            using (var http = SignIn())
            {
                // The first save points the portal at a live sink. That sink is then disposed, so
                // its port stops accepting. A second save with another admin mail must fail and
                // leave the first value in place.
                int port;
                using (var smtp = new SmtpSink())
                {
                    ConfigureMail(http, smtp);
                    port = smtp.Port;
                }

                var page = Post(http, "/Mail/Config", "SmtpUseTellaLin", "false", "SmtpServer", "127.0.0.1", "SmtpPort", port.ToString(), "SmtpAdministratorMail", "other@localhost");

                Assert.Contains("field-validation-error", page);
                Assert.Equal("tellalin@localhost", FormValues(http.GetStringAsync("/Mail/Config").Result)["SmtpAdministratorMail"]);
            }
        }

        [Fact]
        public void SmtpTestFailsWhenTheServerClosesWithoutGreeting()
        {
            // Port 0 lets the system pick a free loopback port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A background thread accepts one connection and closes it at once, without sending a
            // 220 greeting.
            new Thread(() => listener.AcceptTcpClient().Close()) { IsBackground = true }.Start();

            // TestConnection runs on a task so that the test can bound its wait.
            var test = System.Threading.Tasks.Task.Run(() => Core.SmtpHelper.TestConnection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));

            // A Task is an IAsyncResult, so its wait handle limits the wait to 10 seconds.
            Assert.True(((IAsyncResult)test).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10)));
            // A faulted task holds an AggregateException whose InnerException must be a
            // SocketException. If the task did not fault, null fails the IsType check.
            Assert.IsType<SocketException>(test.Exception?.InnerException);
            listener.Stop();
        }

        [Fact]
        public void MailTemplateIsSavedAndLoadedBack()
        {
            using (var http = SignIn())
            {
                // The default template text must be on the page before the change, which also
                // shows which text the finally block restores.
                var before = http.GetStringAsync("/Mail/Template").Result;
                Assert.Contains("this server.<br>For further", before);
                // The ticks make the template unique, so an old one cannot pass the check. The
                // doubled braces put a literal {0} into the template.
                var template = $"<html><body><p>W11 {DateTime.Now.Ticks}</p>{{0}}</body></html>";
                try
                {
                    var shown = Post(http, "/Mail/Template", "SmtpUseTellaLin", "false", "UseCustomMailTemplate", "true", "CustomMailTemplate", template);

                    // The textarea shows the template HTML-encoded.
                    Assert.Contains(WebUtility.HtmlEncode(template) + "</textarea>", shown);
                    Assert.Equal("true", FormValues(shown)["UseCustomMailTemplate"]);
                }
                finally
                {
                    // Restores the text read from the original textarea: a line break right after
                    // the opening tag is dropped and the rest is decoded.
                    var text = WebUtility.HtmlDecode(Regex.Match(before, "<textarea[^>]*>\r?\n?(.*?)</textarea>", RegexOptions.Singleline).Groups[1].Value);
                    // Posts the old checkbox state together with the old text.
                    Post(http, "/Mail/Template", "SmtpUseTellaLin", "false", "UseCustomMailTemplate", FormValues(before)["UseCustomMailTemplate"], "CustomMailTemplate", text);
                }
            }
        }

        [Fact]
        public void TestMailReachesTheSmtpServer()
        {
            using (var smtp = new SmtpSink())
            using (var http = SignIn())
            {
                ConfigureMail(http, smtp);

                // Posting an address to the sanity page sends a test mail through the configured
                // sink.
                var page = Post(http, "/Mail/Sanity", "TestMailAddress", "w12@localhost");

                Assert.DoesNotContain("field-validation-error", page);
                // The sink is new to this test, so exactly one mail is expected.
                var mail = Assert.Single(smtp.Mails);
                Assert.Contains("To: w12@localhost", mail);
                Assert.Contains("Subject: " + Mail.TestMailSubject, mail);
                Assert.Contains(smtp.Commands, c => c == "RCPT TO:<w12@localhost>");
            }
        }

        [Fact]
        public void DocumentStoreSettingsAndFolderSizesOfTheStoredDocuments()
        {
            // A unique folder keeps this test's rows apart from any others in the table.
            var folder = "/W13 " + Guid.NewGuid();
            // Writes two document records of 3 MB and 1 MB straight into the core store. 1024L
            // makes the multiplication long, and the folder's size is expected as 3 + 1 = 4.
            CoreStore.Write(d => d.Documents.AddRange(new[] { 3, 1 }.Select(mb => new DocumentRecord { Id = Guid.NewGuid(), RelatedTo = SourceData.Project, FolderPath = folder, Name = mb + ".pdf", FileSize = mb * 1024L * 1024 })));
            try
            {
                using (var http = SignIn())
                {
                    // The client follows the redirect after the save, so the returned page is the
                    // document index.
                    var index = Post(http, "/Document/Config", "MaxDatabaseSizeGB", "7", "MaxFileSizeMB", "25");

                    Assert.Contains("<dd>7 " + Documents.GB + "</dd>", index);
                    Assert.Contains("<dd>25 " + Documents.MB + "</dd>", index);
                    // \s* allows the whitespace between table cells; the 4 is the summed size of
                    // the two records.
                    Assert.Matches($@"<td>Project</td>\s*<td>{Regex.Escape(folder)}</td>\s*<td>4</td>", index);
                    Assert.Equal("7", FormValues(http.GetStringAsync("/Document/Config").Result)["MaxDatabaseSizeGB"]);
                }
            }
            finally
            {
                // Removes only this folder's records, even when an assertion failed.
                CoreStore.Write(d => d.Documents.RemoveAll(doc => doc.FolderPath == folder));
            }
        }

        /// <summary>
        /// Validates tp_support's credentials directly against the authentication service; true
        /// when the answer carries no fault.
        /// </summary>
        private static bool SupportSignsIn(string password) =>
            new TellaLinInstance(new Uri(BaseUrl)).CreateAuthenticationService().ExecuteWithCleanup(s =>
                s.ValidateAuthentication(new TpAuthService.ValidateAuthenticationRequest(TellaLinInstance.CreateAuthentication("tp_support", password), new List<string>()))).fault == null;

        /// <summary>
        /// The protocol answer is a JSON object whose Data array holds one entry per support
        /// request.
        /// </summary>
        private static JArray SupportProtocol(HttpClient http) => (JArray)JObject.Parse(http.GetStringAsync("/Support/GetSupportProtocol").Result)["Data"];

        [Fact]
        public void ItSupportAccessIsGrantedForMinutesProtocolledAndDeactivated()
        {
            using (var http = SignIn())
            {
                // The support form is read first to get its preselected user, which the post sends
                // back.
                var form = FormValues(http.GetStringAsync("/Support").Result);
                // The ticks make the request text unique, so the protocol entry can be found by
                // it.
                var request = "W14 " + DateTime.Now.Ticks;

                // Grants access for 10 minutes, one of the offered times.
                var enabled = Post(http, "/Support", "SelectedTimeSpan", "10", "SelectedUser", form["SelectedUser"], "RequestText", request, "Signature", "W14 test");

                // The granted password is the text of the first dd that is followed by a dt.
                var password = Regex.Match(enabled, "<dd>([^<]+)</dd>\\s*<dt>").Groups[1].Value;
                Assert.True(SupportSignsIn(password));
                var entry = SupportProtocol(http).First(p => (string)p["RequestText"] == request);
                // While access is active, the entry's end time starts with the Estimated text.
                Assert.StartsWith(Support.Estimated, (string)entry["EndTime"]);

                // The link of the request mail: no sign-in needed.
                using (var anonymous = new HttpClient { Timeout = TimeSpan.FromMinutes(5) })
                {
                    // A client without cookies reaches the deactivation page, as the mailed link
                    // does.
                    Assert.Contains(Support.AccessDeactivated, anonymous.GetStringAsync(BaseUrl + "/Support/Deactivate").Result);
                }

                // After deactivation, the password no longer signs in and the end time is no
                // longer shown as estimated.
                Assert.False(SupportSignsIn(password));
                entry = SupportProtocol(http).First(p => (string)p["RequestText"] == request);
                Assert.False(((string)entry["EndTime"]).StartsWith(Support.Estimated));
            }
        }

        [Fact]
        public void OnlyTheOfferedSupportTimesAreGranted()
        {
            using (var http = SignIn())
            {
                var form = FormValues(http.GetStringAsync("/Support").Result);
                var request = "W14 limit " + DateTime.Now.Ticks;

                // 100000 is not one of the offered times; the form comes back and no protocol
                // entry is written.
                var page = Post(http, "/Support", "SelectedTimeSpan", "100000", "SelectedUser", form["SelectedUser"], "RequestText", request, "Signature", "W14 test");

                Assert.Contains("name=\"RequestText\"", page);
                Assert.DoesNotContain(SupportProtocol(http), p => (string)p["RequestText"] == request);
            }
        }

        [Fact]
        public void ProfileImageIsServedAsPngInTheAskedSize()
        {
            var userId = Guid.NewGuid();
            byte[] stored;
            // A 30×40 red PNG becomes the stored profile image.
            using (var image = new Bitmap(30, 40))
            using (var graphics = Graphics.FromImage(image))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.Red);
                image.Save(stream, ImageFormat.Png);
                stored = stream.ToArray();
            }
            // The user is written straight into the core store and removed in finally.
            CoreStore.Write(d => d.Users.Add(new UserRecord { Id = userId, LogonName = "w15-" + userId, UserName = "W15", ProfileImage = stored }));
            try
            {
                // A client without cookies shows that profile images are served without signing
                // in.
                using (var http = new HttpClient { Timeout = TimeSpan.FromMinutes(5) })
                {
                    // Asked for portrait size 2, the image comes back at 70×93, with the 30:40
                    // ratio kept: 70 × 40 / 30 = 93.3, truncated to 93.
                    var response = http.GetAsync($"{BaseUrl}/ProfileImage?id={userId}&format=portrait&size=2").Result;
                    // An unknown id still gets an image, the 60×80 fallback.
                    var fallback = http.GetAsync($"{BaseUrl}/ProfileImage?id={Guid.NewGuid()}").Result;

                    Assert.Equal("image/png", response.Content.Headers.ContentType.MediaType);
                    using (var picture = new Bitmap(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result)))
                    {
                        Assert.Equal(new Size(70, 93), picture.Size);
                        // The centre pixel stays red after scaling.
                        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(35, 46).ToArgb());
                    }
                    using (var picture = new Bitmap(new MemoryStream(fallback.Content.ReadAsByteArrayAsync().Result)))
                    {
                        Assert.Equal(new Size(60, 80), picture.Size);
                    }
                }
            }
            finally
            {
                CoreStore.Write(d => d.Users.RemoveAll(u => u.Id == userId));
            }
        }

        /// <summary>A global proxy change reloads the module catalogue (AppSettings.SetProxySettings): the port goes up by one and back.</summary>
        private static void ReloadModuleCatalogue(HttpClient http)
        {
            // Saves the whole system settings form twice, first with ProxyPort plus one and then
            // with the old port (for example 3129, then 3128). int.Parse throws if ProxyPort is
            // empty.
            var settings = FormValues(http.GetStringAsync("/SystemSettings").Result);
            var port = settings["ProxyPort"];
            foreach (var proxyPort in new[] { (int.Parse(port) + 1).ToString(), port })
            {
                settings["ProxyPort"] = proxyPort;
                // Flattens the dictionary into alternating name, value arguments for Post.
                Post(http, "/SystemSettings", settings.SelectMany(f => new[] { f.Key, f.Value }).ToArray());
            }
        }

        private static List<string> PollUntilDone(HttpClient http, string action, string moduleKey)
        {
            var messages = new List<string>();
            // Polls at most 120 times, with no delay between polls. Only string Information values
            // are kept, and polling stops when MoreInformationToCome is false. Tests look at the
            // last message gathered.
            for (var poll = 0; poll < 120; poll++)
            {
                var info = JObject.Parse(Post(http, "/Module/" + action, "moduleKey", moduleKey));
                if (info["Information"].Type == JTokenType.String)
                {
                    messages.Add((string)info["Information"]);
                }
                if (!(bool)info["MoreInformationToCome"])
                {
                    break;
                }
            }
            return messages;
        }

        [Fact]
        public void ModulesAreInstalledUninstalledAndUpdatedThroughTheUpdateProvider()
        {
            // The product code also names the Uninstall registry key that the update test writes.
            const string productCode = "{6C1B2A3D-1616-4A5B-9C8D-0F1E2D3C4B5A}";
            var uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + productCode;
            var work = Path.Combine(Path.GetTempPath(), "W16-" + Guid.NewGuid());
            Directory.CreateDirectory(work);
            var setup = Path.Combine(work, "W16Module.msi");
            // The setup file is 4096 zero bytes; the test only checks that it gets downloaded.
            File.WriteAllBytes(setup, new byte[4096]);
            var catalogue = Path.Combine(work, "modules.xml");
            File.WriteAllText(catalogue, "<TpModuleConfig><Modules><add key=\"W16Module\" name_de=\"W16 Modul\" name_en=\"W16 module\" version=\"1.2.0.0\" " +
                                         $"download=\"{new Uri(setup).AbsoluteUri}\" productcode=\"{productCode}\" parameter=\"INSTALLDIR=@MODULE_PATH@ SERVER=@SERVER_URL@\" /></Modules></TpModuleConfig>");
            // The portal's settings, as it reads them.
            var settings = new AppSettings(new ServerSettings.AppServerSection());
            // As the portal makes it at start-up; the settings may name another one since.
            Directory.CreateDirectory(settings.DownloadFolder);
            var downloaded = Path.Combine(settings.DownloadFolder, "W16Module.msi");
            // Deleting any earlier download means File.Exists later proves a download made by this
            // run.
            File.Delete(downloaded);

            using (new UpdateProvider())
            using (var http = SignIn())
            {
                // CustomModuleConfigUrl points at the local catalogue; ReloadModuleCatalogue then
                // makes the portal read it.
                settings.Registry.SetValue("CustomModuleConfigUrl", catalogue);
                try
                {
                    ReloadModuleCatalogue(http);
                    Assert.Contains("href=\"/Module/Install/W16Module\"", Post(http, "/Module/EvalModules"));

                    // Install only queues: the update provider writes the state file the polls read.
                    http.GetStringAsync("/Module/Install/W16Module").Wait();
                    // Right after the install request, the state file in CacheFolder reads
                    // install-start.
                    Assert.Equal("install-start", File.ReadAllText(Path.Combine(settings.CacheFolder, "W16Module.state")));
                    Assert.Equal(Resources.Module.FinishInstallation, PollUntilDone(http, "OnInstallInformation", "W16Module").Last());
                    Assert.True(File.Exists(downloaded));

                    http.GetStringAsync("/Module/Uninstall/W16Module").Wait();
                    Assert.Equal(Resources.Module.FinishUninstallation, PollUntilDone(http, "OnUninstallInformation", "W16Module").Last());

                    // Installed as Windows records it, in an older version than the catalogue's: updated with all others.
                    using (var key = Registry.LocalMachine.CreateSubKey(uninstallKey))
                    {
                        key.SetValue("DisplayVersion", "1.1.0.0");
                    }
                    var update = http.GetAsync("/Module/UpdateAllModules").Result;
                    // Update all ends on InstallModules with this module listed.
                    Assert.EndsWith("/Module/InstallModules?modules=W16Module", update.RequestMessage.RequestUri.ToString());
                    Assert.Equal(Resources.Module.FinishInstallation, PollUntilDone(http, "OnInstallInformation", "W16Module").Last());
                }
                finally
                {
                    // Cleanup runs even on failure: the uninstall key, the catalogue setting, the
                    // catalogue reload, then the files.
                    Registry.LocalMachine.DeleteSubKeyTree(uninstallKey, false);
                    settings.Registry.SetValue("CustomModuleConfigUrl", string.Empty);
                    ReloadModuleCatalogue(http);
                    File.Delete(downloaded);
                    Directory.Delete(work, true);
                }
            }
        }

        [Fact]
        public void ManualListsTheActivatedModulesWithTheirManuals()
        {
            using (var http = SignIn())
            {
                // The core database is brought up to date first (as the database sanity page does), so its module is activated.
                var token = Regex.Match(http.GetStringAsync("/Database/Sanity").Result, "name=\"customerToken\" value=\"([^\"]*)\"");
                // The token is on the page only when the database needs work; without it, nothing
                // is posted.
                if (token.Success)
                {
                    Post(http, "/Database/Sanity", "customerToken", token.Groups[1].Value, "doBackup", "false");
                }

                var manuals = Post(http, "/Manual/EvalModules");

                Assert.Contains($"<a href=\"{Database.InstallationDocFile}\">", manuals);
            }
        }

        [Fact]
        public void ApiSanityChecksEveryCoreService()
        {
            using (var http = SignIn())
            {
                var page = http.GetStringAsync("/ApiSetup/Sanity").Result;
                // Rows are keyed by service names starting with "TellaLin "; ToDictionary throws
                // if a name appears twice.
                var rows = Regex.Matches(page, @"<tr>\s*<td>(TellaLin [^<]*)</td>.*?<td>([^<]*)</td>\s*</tr>", RegexOptions.Singleline).Cast<Match>()
                                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.Trim());

                // The page must list exactly 19 services, each with status OK.
                Assert.Equal(19, rows.Count);
                Assert.All(rows, row => Assert.Equal("OK", row.Value));
                Assert.Contains("TellaLin Configuration Service", rows.Keys);
                Assert.Contains("TellaLin Reporting Service", rows.Keys);
            }
        }
    }

    /// <summary>An SMTP server on a free loopback port: takes every mail and keeps the commands and mails it got.</summary>
    internal sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which the constructor then reads.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>
        /// The listener starts before Port is read, and the background thread does not keep the
        /// test process alive.
        /// </summary>
        public SmtpSink()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; }

        /// <summary>
        /// Commands and Mails are written under a lock on each list, so readers must take the same
        /// lock, as MailWith does.
        /// </summary>
        public List<string> Commands { get; } = new List<string>();

        public List<string> Mails { get; } = new List<string>();

        /// <summary>
        /// Serves one client at a time in order. The loop ends when AcceptTcpClient throws after
        /// Dispose stops the listener.
        /// </summary>
        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    using (client)
                    using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                    using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        // Sends the 220 greeting first, which clients wait for before HELO.
                        writer.WriteLine("220 localhost SMTP");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Every line outside DATA is recorded, including HELO, MAIL FROM and
                            // RCPT TO.
                            lock (Commands) Commands.Add(line);
                            var verb = line.Split(' ')[0].ToUpperInvariant();
                            if (verb == "DATA")
                            {
                                writer.WriteLine("354 End with <CRLF>.<CRLF>");
                                var mail = new StringBuilder();
                                // The mail body runs up to a line holding only "."; its lines are
                                // kept as received and are not recorded as commands.
                                while ((line = reader.ReadLine()) != null && line != ".")
                                {
                                    mail.AppendLine(line);
                                }
                                lock (Mails) Mails.Add(mail.ToString());
                            }
                            // Every command, including the end of DATA, gets 250, and QUIT gets
                            // 221. Reading then goes on until the client closes.
                            writer.WriteLine(verb == "QUIT" ? "221 Bye" : "250 OK");
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Stopping the listener makes the pending accept throw, which ends Serve.
        /// </summary>
        public void Dispose() => listener.Stop();
    }

    /// <summary>
    /// The update provider (016) started as README says, with the Windows programs of
    /// stubs/HostPrograms; none is started when one already answers at 127.0.0.1:8733.
    /// </summary>
    internal sealed class UpdateProvider : IDisposable
    {
        /// <summary>
        /// Null when another update provider already answered; Dispose then leaves that one
        /// running.
        /// </summary>
        private readonly Process process;

        public UpdateProvider()
        {
            if (Answers())
            {
                return;
            }

            // The directory four levels above AppContext.BaseDirectory is the working directory,
            // against which the relative path to the exe is resolved.
            var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            // Runs the exe under mono with the console argument. Standard input is redirected so
            // that Dispose can send Enter.
            var start = new ProcessStartInfo("mono", "016_TellaLinUpdate/bin/Debug/TellaLin.Update.exe console")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardInput = true,
            };
            // Puts stubs/HostPrograms first on PATH, so its programs are found before others with
            // the same name.
            start.EnvironmentVariables["PATH"] = Path.Combine(root, "stubs", "HostPrograms") + Path.PathSeparator + start.EnvironmentVariables["PATH"];
            // MONO_IOMAP=all makes Mono map Windows-style paths, such as backslashes and case
            // differences.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["HOST_PROGRAMS_LOG"] = HostLog;
            process = Process.Start(start);
            // Waits up to 120 × 500 ms = 60 seconds for port 8733 to answer. If it never does, the
            // constructor still returns.
            for (var wait = 0; wait < 120 && !Answers(); wait++)
            {
                Thread.Sleep(500);
            }
        }

        private static string HostLog { get; } = Path.Combine(Path.GetTempPath(), "W16-host-programs.log");

        /// <summary>
        /// A successful connect means something listens on 8733; the connection is closed at once.
        /// </summary>
        private static bool Answers()
        {
            try
            {
                using (new TcpClient("127.0.0.1", 8733))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (process == null)
            {
                return;
            }

            // Enter stops it.
            process.StandardInput.WriteLine();
            // Waits 20 seconds for the process to exit after Enter, and kills it if it has not.
            if (!process.WaitForExit(20000))
            {
                process.Kill();
            }
            process.Dispose();
            // The host programs' log is removed only when this class started the process.
            File.Delete(HostLog);
        }
    }
}
