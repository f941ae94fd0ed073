/*
 * Integration tests drive the running portal over HTTP as a browser would: they sign in as admin
 * and exercise the account pages (log on and off, password change, mailed reset, encrypted single
 * sign-on, the Azure AD challenge, user search), language switching, the settings forms, licences
 * and upgrade requests. Browser, LogOn, Form and Location build requests and read redirect
 * targets. Tests that change the shared admin password or a settings form put the old value back
 * in a finally block, so the next test finds the same server state. The last tests validate models
 * in-process and need no server. SaveAndShowAgain reads forms with
 * PortalModulePagesTests.FormValues, and the reset test catches its mails with SmtpSink.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Mvc;
using Newtonsoft.Json;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Validators;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Utils;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Web.Infrastructure.Resources;
using TellaLin.Web.Utils.Encryption;
using Xunit;

namespace TellaLin.AppServer.Tests
{
    /// <summary>
    /// The portal's account, language and settings pages, licences and upgrade request
    /// used as a person does, against the portal start.sh runs (TELLALIN_PORT, else 8080, tenant
    /// default). The setup user's password is TellaLin1 before and after each test.
    /// </summary>
    public class PortalAccountAndSettingsTests
    {
        /// <summary>
        /// Admin's password at the start of every test; a test that changes it must set it back to
        /// this value.
        /// </summary>
        private const string Password = "TellaLin1";

        /// <summary>
        /// Each call makes a new client with its own cookie container, so each client is a separate
        /// session. With followRedirects false, a test can read a redirect's Location header
        /// instead of the page it leads to.
        /// </summary>
        private static HttpClient Browser(bool followRedirects = true) =>
            new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects }) { BaseAddress = new Uri(ServerJobTests.BaseUrl), Timeout = TimeSpan.FromMinutes(5) };

        /// <summary>
        /// Posts the log-on form as admin with RememberMe false and blocks on .Result. The response
        /// is the redirect itself when the client does not follow redirects, otherwise the final
        /// page.
        /// </summary>
        private static HttpResponseMessage LogOn(HttpClient http, string password) =>
            http.PostAsync("/Account/LogOn", Form("LogonName", "admin", "Password", password, "RememberMe", "false")).Result;

        /// <summary>
        /// Pairs the arguments as name, value: ("a","1","b","2") posts a=1&amp;b=2. Because
        /// fields.Length / 2 is integer division, an odd trailing argument is dropped.
        /// </summary>
        private static FormUrlEncodedContent Form(params string[] fields) =>
            new FormUrlEncodedContent(Enumerable.Range(0, fields.Length / 2).Select(i => new KeyValuePair<string, string>(fields[2 * i], fields[2 * i + 1])));

        /// <summary>
        /// Posts a whole form as it was read back from a page, for example by SaveAndShowAgain.
        /// </summary>
        private static FormUrlEncodedContent Form(Dictionary<string, string> fields) => new FormUrlEncodedContent(fields);

        /// <summary>
        /// Null when the response carries no Location header, meaning it was not a redirect.
        /// OriginalString keeps a relative target such as "/" exactly as the server sent it.
        /// </summary>
        private static string Location(HttpResponseMessage response) => response.Headers.Location?.OriginalString;

        /// <summary>Changes the signed-in user's password on the page; true when the success page follows.</summary>
        private static bool ChangePassword(HttpClient http, string oldPassword, string newPassword) =>
            Location(http.PostAsync("/Account/ChangePassword", Form("OldPassword", oldPassword, "NewPassword", newPassword, "ConfirmPassword", newPassword)).Result) == "/Account/ChangePasswordSuccess";

        /// <summary>The first mail the SMTP server got that holds the text (other mails may come in too).</summary>
        private static string MailWith(SmtpSink smtp, string text)
        {
            // Polls up to 50 times with a 100 ms sleep between tries, about five seconds in all,
            // because SmtpSink stores each mail on its own thread after the portal's request has
            // already returned.
            for (var i = 0; i < 50; i++)
            {
                // SmtpSink.Serve adds to Mails under the same lock, so the list is never
                // enumerated while a mail is being added.
                lock (smtp.Mails)
                {
                    var mail = smtp.Mails.FirstOrDefault(m => m.Contains(text));
                    if (mail != null)
                    {
                        return mail;
                    }
                }
                Thread.Sleep(100);
            }
            // On timeout this returns an empty string, not null, so a caller's regex simply finds
            // nothing and the next assertion fails.
            return string.Empty;
        }

        [Fact]
        public void LogOnRefusesAWrongPasswordSignsInAndLogsOff()
        {
            using (var http = Browser(followRedirects: false))
            {
                // A wrong password keeps the user on the form (200, no redirect) and shows a
                // message under the Exception key.
                var refused = LogOn(http, "wrong");
                Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
                Assert.Matches("field-validation-error\" data-valmsg-for=\"Exception\" data-valmsg-replace=\"true\">[^<]+</span>", refused.Content.ReadAsStringAsync().Result);

                // This reuses the same client, so the session cookie from this log-on is sent with
                // the requests that follow.
                var signedIn = LogOn(http, Password);
                Assert.Equal("/", Location(signedIn));
                Assert.Contains("href=\"/Account/LogOff\"", http.GetStringAsync("/").Result);
                Assert.Equal(HttpStatusCode.OK, http.GetAsync("/SecuritySettings").Result.StatusCode);

                // After log off, a protected page no longer answers 200; it redirects to AutoLogin
                // and carries the return URL.
                http.GetAsync("/Account/LogOff").Wait();
                Assert.StartsWith("/Account/AutoLogin?ReturnUrl=", Location(http.GetAsync("/SecuritySettings").Result));
                // From this machine (loopback is no local network address) automatic logon falls back to the form.
                Assert.StartsWith("/Account/LogOn?returnUrl=", Location(http.GetAsync("/Account/AutoLogin?ReturnUrl=%2FSecuritySettings").Result));
            }
        }

        [Fact]
        public void ChangedPasswordLogsOnAndIsChangedBack()
        {
            using (var http = Browser(followRedirects: false))
            {
                LogOn(http, Password);
                // With a wrong old password the post does not redirect to the success page, so
                // ChangePassword returns false and nothing is changed.
                Assert.False(ChangePassword(http, "wrong", "Changed14x"));
                Assert.True(ChangePassword(http, Password, "Changed14x"));
                try
                {
                    // A second client starts with empty cookies. It shows that a new session can
                    // log on with the new password and no longer with the old one.
                    using (var other = Browser(followRedirects: false))
                    {
                        Assert.Equal("/", Location(LogOn(other, "Changed14x")));
                        Assert.NotEqual("/", Location(LogOn(other, Password)));
                    }
                }
                finally
                {
                    // This runs in finally, so the shared password is restored even when an
                    // assertion above failed. It uses the first client's session, which is still
                    // signed in.
                    Assert.True(ChangePassword(http, "Changed14x", Password));
                }
            }
        }

        [Fact]
        public void ForgottenPasswordIsResetThroughTheMailedLink()
        {
            using (var smtp = new SmtpSink())
            using (var http = Browser())
            {
                LogOn(http, Password);
                // Points the portal's mail settings at this test's SmtpSink so the reset mails
                // land in smtp.Mails; the test does not restore them afterwards.
                http.PostAsync("/Mail/Config", Form("SmtpUseTellaLin", "false", "SmtpServer", "127.0.0.1", "SmtpPort", smtp.Port.ToString(), "SmtpAdministratorMail", "tellalin@localhost")).Wait();
                http.GetAsync("/Account/LogOff").Wait();

                // This client follows redirects, so RequestMessage.RequestUri is the last URI
                // requested, which shows the page the post ended on.
                Assert.Contains("/Account/ForgotPasswordSuccess", http.PostAsync("/Account/ForgotPassword", Form("LogonName", "admin")).Result.RequestMessage.RequestUri.AbsolutePath);
                // The link sits in an HTML href, so & may appear as &amp;; the optional group
                // accepts both forms, and group 1 holds the whole link.
                var link = Regex.Match(MailWith(smtp, "/Account/ResetPassword?logonName=admin"), "href=\"([^\"]*/Account/ResetPassword\\?logonName=admin&(amp;)?magicKey=[0-9a-f-]+)\"").Groups[1].Value;
                Assert.NotEmpty(link);

                // HtmlDecode turns &amp; back into & before the link is requested.
                Assert.Equal("/Account/ResetPasswordSuccess", http.GetAsync(WebUtility.HtmlDecode(link)).Result.RequestMessage.RequestUri.AbsolutePath);
                // The new password comes in a separate mail. It is taken as the text of the h4 in
                // the first received mail that has one.
                var newPassword = Regex.Match(MailWith(smtp, "<h4>"), "<h4>([^<]+)</h4>").Groups[1].Value;
                // A new session logs on with the mailed password and sets it back to TellaLin1,
                // which later tests expect.
                using (var mailed = Browser(followRedirects: false))
                {
                    Assert.Equal("/", Location(LogOn(mailed, newPassword)));
                    Assert.True(ChangePassword(mailed, newPassword, Password));
                }
                // The link works once.
                Assert.Contains(WebUtility.HtmlEncode(Account.AuthenticationFailed), http.GetStringAsync(WebUtility.HtmlDecode(link)).Result);
            }
        }

        /// <summary>The sign-on parameter as the update provider's single sign-on host makes it.</summary>
        private static string SignOnParameter(string checkcode, DateTime madeAt)
        {
            // Binds ITechnicalAccounts in this test process's kernel to a constant before
            // encrypting; each call replaces the earlier binding.
            IoC.Kernel.Rebind<ITechnicalAccounts>().ToConstant(new TechnicalAccounts(new TechnicalAccounts.AccountsServerSection()));
            // The parameter is the JSON of a LoginQueryParameter, encrypted for the query string.
            // The password goes in as its MD5 hash, and Timestamp is in UTC ticks, so the server
            // can tell how old the parameter is.
            return new QuerystringParameterEncrypter().Encrypt(JsonConvert.SerializeObject(new LoginQueryParameter
            {
                IsAuthenticated = true,
                TpAuthentication = new TpAuthentication("de-DE", "default", "admin", Password.ComputeMd5Hash(), "Background service"),
                Checkcode = checkcode,
                Timestamp = madeAt.ToUniversalTime().Ticks,
            }));
        }

        [Fact]
        public void SingleSignOnWithTheEncryptedUserParameter()
        {
            using (var http = Browser(followRedirects: false))
            {
                // A parameter dated two minutes back is refused, and the client is redirected to
                // the log-on form.
                var stale = http.GetAsync("/Account/BackDoor?returnUrl=%2FSecuritySettings&u=" + SignOnParameter(null, DateTime.Now.AddMinutes(-2))).Result;
                Assert.StartsWith("/Account/LogOn", Location(stale));

                // AutoLogin gives the session a check code; a parameter with another one is refused.
                http.GetAsync("/Account/AutoLogin").Wait();
                // The same client sends AutoLogin's session cookie, so the callback compares "0"
                // with the check code that AutoLogin stored in the session.
                Assert.StartsWith("/Account/LogOn", Location(http.GetAsync("/Account/TellalinLoginCallback?u=" + SignOnParameter("0", DateTime.Now)).Result));

                // With no check code and a current timestamp, BackDoor accepts the parameter,
                // signs the session in and redirects to the return URL.
                var signedIn = http.GetAsync("/Account/BackDoor?returnUrl=%2FSecuritySettings&u=" + SignOnParameter(null, DateTime.Now)).Result;
                Assert.Equal("/SecuritySettings", Location(signedIn));
                Assert.Equal(HttpStatusCode.OK, http.GetAsync("/SecuritySettings").Result.StatusCode);
            }
        }

        [Fact]
        public void AzureAdSignInGoesToTheAuthorizationEndpointAndUserSearchAnswersJson()
        {
            using (var http = Browser(followRedirects: false))
            {
                // Without signing in, this action answers 302 to the OpenID Connect authorize
                // endpoint. The regex requires a state value and requires the URL to end with the
                // PKCE method S256.
                var challenge = http.GetAsync("/Account/ConnectWithAzureAD").Result;
                Assert.Equal(HttpStatusCode.Redirect, challenge.StatusCode);
                Assert.Matches("/oauth2/v2.0/authorize\\?client_id=.*&state=OpenIdConnect.AuthenticationProperties%3D.*&code_challenge_method=S256$", Location(challenge));

                // Both actions answer JSON arrays of objects whose "value" field is a logon name.
                // The client never signed in, so these answers come without a session.
                var all = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(http.GetStringAsync("/Account/GetAllUsers").Result);
                var found = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(http.GetStringAsync("/Account/Search?term=adm").Result);
                Assert.Contains(all, u => u["value"] == "admin");
                Assert.Equal("admin", Assert.Single(found)["value"]);
                // A term that matches nobody gives the literal empty array, not null or an error
                // page.
                Assert.Equal("[]", http.GetStringAsync("/Account/Search?term=zzz").Result);
            }
        }

        [Fact]
        public void LanguageSwitchSetsThePageLanguage()
        {
            using (var http = Browser())
            {
                foreach (var language in new[] { "German:de", "French:fr", "English:en" })
                {
                    // The part before the colon is the route segment; the part after it is the
                    // expected lang attribute of the page.
                    var request = new HttpRequestMessage(HttpMethod.Get, "/Language/" + language.Split(':')[0]);
                    // The Referer header tells the language action where to send the user back.
                    // The client follows that redirect, so the final URI must be the log-on page.
                    request.Headers.Referrer = new Uri(ServerJobTests.BaseUrl + "/Account/LogOn");
                    var page = http.SendAsync(request).Result;

                    Assert.Equal("/Account/LogOn", page.RequestMessage.RequestUri.AbsolutePath);
                    Assert.Contains($"<html lang=\"{language.Split(':')[1]}", page.Content.ReadAsStringAsync().Result);
                }
            }
        }

        /// <summary>Saves a settings form, shows it again and puts the values shown before back.</summary>
        private static Dictionary<string, string> SaveAndShowAgain(HttpClient http, string path, Dictionary<string, string> changes)
        {
            // Reads every field as the page shows it, so the post carries the whole form and not
            // only the changed fields, and the old values can be put back.
            var before = PortalModulePagesTests.FormValues(http.GetStringAsync(path).Result);
            try
            {
                // Changes go into a copy, so before keeps the original values for the finally
                // block.
                var posted = new Dictionary<string, string>(before);
                foreach (var change in changes)
                {
                    posted[change.Key] = change.Value;
                }
                // The client follows redirects; ending on the same path with no validation error
                // counts as an accepted save.
                var saved = http.PostAsync(path, Form(posted)).Result;
                Assert.Equal(path, saved.RequestMessage.RequestUri.AbsolutePath);
                Assert.DoesNotContain("field-validation-error", saved.Content.ReadAsStringAsync().Result);
                // The values shown after the save are computed before finally runs, so the caller
                // sees the saved state even though the old values are restored right afterwards.
                return PortalModulePagesTests.FormValues(http.GetStringAsync(path).Result);
            }
            finally
            {
                // Restores the old values even when an assertion failed. Its response is not
                // checked.
                http.PostAsync(path, Form(before)).Wait();
            }
        }

        [Fact]
        public void SecuritySettingsAreSavedAndShownAgain()
        {
            using (var http = Browser())
            {
                LogOn(http, Password);
                // Checkbox values are the strings FormValues produces: "true" when ticked,
                // otherwise the value of the hidden field with the same name.
                var changes = new Dictionary<string, string> { ["EmailOfApplicationServerAdmin"] = "w05@localhost", ["SendEmailOnLogon"] = "false", ["AllowLogonOnlyInLocalNetwork"] = "true" };

                var shown = SaveAndShowAgain(http, "/SecuritySettings", changes);

                Assert.Equal("w05@localhost", shown["EmailOfApplicationServerAdmin"]);
                Assert.Equal("false", shown["SendEmailOnLogon"]);
                Assert.Equal("true", shown["AllowLogonOnlyInLocalNetwork"]);
            }
        }

        [Fact]
        public void SystemSettingsAreSavedAndShownAgain()
        {
            using (var http = Browser())
            {
                LogOn(http, Password);
                // Every value is the string form of the field as posted, so each key must read
                // back exactly as given.
                var changes = new Dictionary<string, string> { ["Language"] = "fr", ["UseProxy"] = "true", ["ProxyServer"] = "proxy.w06", ["ProxyPort"] = "3128", ["LogonMethod"] = "3" };

                // Port and certificate stay: the update provider's installation service (running or not) changes nothing.
                var shown = SaveAndShowAgain(http, "/SystemSettings", changes);

                foreach (var change in changes)
                {
                    Assert.Equal(change.Value, shown[change.Key]);
                }
                // The required message for the system language also appears in the page's
                // unobtrusive validation attributes.
                Assert.Contains("data-val-required=\"The System language field is required.\"", http.GetStringAsync("/SystemSettings").Result);
            }
        }

        [Fact]
        public void TenantSettingsAreSavedAndShownAgain()
        {
            using (var http = Browser())
            {
                LogOn(http, Password);
                var changes = new Dictionary<string, string> { ["Language"] = "en", ["UseProxy"] = "true", ["ProxyServer"] = "proxy.w07", ["ProxyPort"] = "3129", ["UseProxyAuthentication"] = "true", ["ProxyUser"] = "w07", ["LogonMethod"] = "2" };

                // Posts the tenant settings form under its own path and checks that every change
                // reads back unchanged.
                var shown = SaveAndShowAgain(http, "/MandantSettings", changes);

                foreach (var change in changes)
                {
                    Assert.Equal(change.Value, shown[change.Key]);
                }
            }
        }

        [Fact]
        public void LicencesAreListedAndTheLicenceServerRefusesChanges()
        {
            using (var http = Browser())
            {
                LogOn(http, Password);
                Assert.Contains("<table id=\"licenses\">", http.GetStringAsync("/License").Result);
                // No licence is stored in this setup, so the list answers an empty data array.
                Assert.Equal("{\"data\":[]}", http.GetStringAsync("/License/GetLicenses").Result);

                // A new GUID names a licence that does not exist. It is used both as the index in
                // data[id].Field and as the Id value.
                var id = Guid.NewGuid().ToString();
                // DeserializeAnonymousType takes the shape from the template object, so only the
                // errors list is read from the answer.
                var empty = JsonConvert.DeserializeAnonymousType(http.PostAsync("/License/AddLicense", Form("data[0].LicensedFor", "", "data[0].LicenseCode", "")).Result.Content.ReadAsStringAsync().Result,
                    new { errors = new List<ValidationError>() });
                var added = http.PostAsync("/License/AddLicense", Form("data[0].LicensedFor", "ACME", "data[0].LicenseCode", "W08-CODE")).Result.Content.ReadAsStringAsync().Result;
                var exchanged = http.PostAsync("/License/ExchangeLicense", Form($"data[{id}].Id", id, $"data[{id}].LicensedFor", "ACME", $"data[{id}].LicenseCode", "W08-CODE")).Result.Content.ReadAsStringAsync().Result;
                var deleted = http.PostAsync("/License/DeleteLicense", Form($"data[{id}].Id", id)).Result.Content.ReadAsStringAsync().Result;

                // Empty fields give one error each, in the order LicensedFor, LicenseCode.
                Assert.Equal(new[] { "LicensedFor", "LicenseCode" }, empty.errors.Select(e => e.name));
                foreach (var answer in new[] { added, exchanged, deleted })
                {
                    // Add, exchange and delete all get the same JSON: empty data and the
                    // application-licence error text.
                    Assert.Equal("{\"data\":[],\"error\":\"There is something wrong with the application license.\"}", answer);
                }
            }
        }

        [Fact]
        public void UpgradeRequestReachesTheLicenceServer()
        {
            using (var http = Browser())
            {
                LogOn(http, Password);
                // With FullName empty, the form comes back with the required message under that
                // field.
                var incomplete = http.PostAsync("/RequestUpgrade/Request", Form("FullName", "", "Company", "ACME", "Email", "w09@localhost", "Phone", "123")).Result.Content.ReadAsStringAsync().Result;
                Assert.Contains("field-validation-error\" data-valmsg-for=\"FullName\" data-valmsg-replace=\"true\">The Full name field is required.", incomplete);

                // All required fields are filled, so validation passes and the request goes on to
                // the licence server, which refuses it.
                var refused = http.PostAsync("/RequestUpgrade/Request", Form("FullName", "Anna Muster", "Company", "ACME", "CustomerRefNr", "K-9", "Email", "w09@localhost", "Phone", "123")).Result.Content.ReadAsStringAsync().Result;

                // The licence server stand-in has no licence to upgrade and refuses the offer.
                Assert.Contains("data-valmsg-for=\"Exception\" data-valmsg-replace=\"true\">" + WebUtility.HtmlEncode(TellaLin.Interfaces.ExceptionResources.ApplicationLicenseException1), refused);
            }
        }

        [Theory]
        [InlineData("Abc123", "Abc123", null)]
        [InlineData("abc123", "abc123", "NotWellFormedPassword")]
        [InlineData("Abc123", "Abc124", "PasswordConfirmationValidation")]
        public void ChangePasswordNeedsAWellFormedConfirmedPassword(string newPassword, string confirmation, string message)
        {
            // Validation runs in-process through DataAnnotations; the last argument true also runs
            // attributes other than Required. "Abc123" passes, all lower case fails the
            // well-formed check, and "Abc124" fails the confirmation check.
            var model = new ChangePasswordModel<SessionStore> { OldPassword = "old", NewPassword = newPassword, ConfirmPassword = confirmation };
            var results = new List<ValidationResult>();

            Validator.TryValidateObject(model, new ValidationContext(model), results, true);

            // message names a static property of the Account resource class, which is why
            // GetValue(null) is used. The expected list is empty when message is null and
            // otherwise holds only that property's text.
            Assert.Equal(message == null ? new string[0] : new[] { (string)typeof(Account).GetProperty(message).GetValue(null) }, results.Select(r => r.ErrorMessage));
        }

        [Theory]
        [InlineData(LogonMethod.LogonName, null, "ADMIN ISTRATOR", "admin", "ADMIN ISTRATOR")]
        [InlineData(LogonMethod.EmployeeProposal, "ADMIN", null, "ADMIN", "Admin Istrator")]
        [InlineData(LogonMethod.EmployeeProposal, "nobody", null, "nobody", null)]
        public void PasswordResetFindsTheOtherNameOfTheUser(LogonMethod method, string logonName, string userName, string expectedLogonName, string expectedUserName)
        {
            // The list gives user names as Text and logon names as Value. The inline data show
            // that the lookup ignores case: "ADMIN ISTRATOR" finds logon "admin", and "ADMIN"
            // finds user name "Admin Istrator". The field that was given keeps its spelling, and
            // "nobody" leaves UserName null.
            var model = new ResetModel<SessionStore> { ServerLogonMethod = method, LogonName = logonName, UserName = userName };

            model.EnrichModel(new List<SelectListItem> { new SelectListItem { Text = "Admin Istrator", Value = "admin" } });

            Assert.Equal(expectedLogonName, model.LogonName);
            Assert.Equal(expectedUserName, model.UserName);
        }

        [Fact]
        public void LicenceAndUpgradeRequestNeedEveryRequiredField()
        {
            // LicensedFor of a single space counts as missing. Validate can be called on a null
            // LicenseModel and returns no errors, so it is an extension method.
            Assert.Equal(new[] { "LicensedFor", "LicenseCode" }, new LicenseModel { LicensedFor = " " }.Validate().Select(e => e.name));
            Assert.Empty(new LicenseModel { LicensedFor = "ACME", LicenseCode = "X" }.Validate());
            Assert.Empty(((LicenseModel)null).Validate());

            // CustomerRefNr is not required; the four required fields are reported in the order
            // Company, Email, FullName, Phone.
            Assert.Equal(new[] { "Company", "Email", "FullName", "Phone" }, new RequestModel { CustomerRefNr = "K-9" }.Validate().Select(e => e.name));
            Assert.Empty(new RequestModel { Company = "ACME", Email = "a@b", FullName = "Anna", Phone = "1" }.Validate());
        }
    }
}
