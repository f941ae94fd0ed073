/*
 * Checks the web infrastructure layer against fake HTTP contexts, fake cookie stores and real
 * resource, encryption and file lookups, one behaviour per test. Several tests change state that
 * the whole process shares: AppDomain data, the global IoC binding for ITechnicalAccounts, the
 * thread's UI culture, and a translations file under common application data. Any test that
 * encrypts or decrypts sets its own account binding first, because the key comes from that
 * binding. The translations test restores the culture and removes what it created.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Mvc;
using Newtonsoft.Json;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Web.Infrastructure.Controller;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Web.Infrastructure.Resources;
using TellaLin.Web.Utils.Encryption;
using Xunit;

namespace TellaLin.Web.Infrastructure.Tests
{
    /// <summary>
    /// An empty subclass that exists only to close the generic ResetModel over a concrete session
    /// store.
    /// </summary>
    public class TestSessionStore : SessionStoreBase
    {
    }

    public class WebInfrastructureTests
    {
        [Theory]
        [InlineData("192.168.10.20", true)]
        [InlineData("10.1.2.3", true)]
        [InlineData("172.20.0.1", true)]
        [InlineData("172.32.0.1", false)]
        [InlineData("fd00::5", true)]
        [InlineData("fe80::1", true)]
        [InlineData("203.0.113.7", false)]
        [InlineData("127.0.0.1", false)]
        public void PrivateRangesCountAsLocalNetwork(string address, bool local)
        {
            // For the 172 block, a second octet of 20 lies inside 16–31 and 32 lies just outside
            // it. Loopback is not a local network address, while unique-local and link-local IPv6
            // addresses are.
            Assert.Equal(local, IPAddress.Parse(address).IsLocalNetworkAddress());
        }

        [Fact]
        public void HostsOwnAddressIsWithinHostAndNoAddressIsNot()
        {
            Assert.True(IpAddressEvaluator.GetLocalIpAddress().IsLocalAddressWithinHost());
            // A null address gives false rather than throwing.
            Assert.False(((IPAddress)null).IsLocalAddressWithinHost());
        }

        [Fact]
        public void RemoteAddressPrefersForwardedForAndForwardedForTakesTheFirstOfAChain()
        {
            var context = new FakeHttpContext();
            context.FakeRequest.Variables["REMOTE_ADDR"] = "198.51.100.1";
            Assert.Equal(IPAddress.Parse("198.51.100.1"), IpAddressEvaluator.GetRemoteIpAddress(context));
            // With no forwarded header, the remote address falls back to REMOTE_ADDR and
            // GetXForwardedFor returns null.
            Assert.Null(context.GetXForwardedFor());

            // This is a comma-separated proxy chain; only the first entry, the originating client,
            // is returned.
            context.FakeRequest.Variables["HTTP_X_FORWARDED_FOR"] = "203.0.113.9, 198.51.100.1";
            Assert.Equal(IPAddress.Parse("203.0.113.9"), context.GetXForwardedFor());
        }

        /// <summary>
        /// The cookie wins over the browser, and an empty cookie gives En instead of the browser's
        /// de-DE. In the browser list, fr-CH yields Fr ahead of the later de, while the casing
        /// "DE-de" is not recognised. With neither source, the result defaults to En.
        /// </summary>
        [Theory]
        [InlineData("Fr", new[] { "de-DE" }, LanguageKey.Fr)]
        [InlineData("", new[] { "de-DE" }, LanguageKey.En)]
        [InlineData(null, new[] { "it-IT", "fr-CH", "de" }, LanguageKey.Fr)]
        [InlineData(null, new[] { "DE-de" }, LanguageKey.En)]
        [InlineData(null, null, LanguageKey.En)]
        public void PreferredLanguageComesFromTheCookieElseFromTheBrowser(string cookie, string[] browser, LanguageKey expected)
        {
            var context = new FakeHttpContext();
            context.FakeRequest.Languages = browser;
            var cookies = new FakeCookieRepository();
            // Null means no cookie at all, so the empty-string case is a cookie that is present
            // but blank.
            if (cookie != null) cookies.Cookies[CookieKey.USER_LANGUAGE] = cookie;

            Assert.Equal(expected, new CurrentLanguageStore(context, cookies).GetPreferredLanguage());
        }

        [Fact]
        public void SettingTheLanguageAddsTheCookieOnceThenUpdatesIt()
        {
            var cookies = new FakeCookieRepository();
            var store = new CurrentLanguageStore(new FakeHttpContext(), cookies);

            store.SetPreferredLanguage(LanguageKey.De);
            store.SetPreferredLanguage(LanguageKey.Fr);

            Assert.Equal("Fr", cookies.Cookies[CookieKey.USER_LANGUAGE]);
            // Only the second call shows up as an update: the first adds the cookie, and the value
            // is the last language's enum name.
            Assert.Equal(new[] { CookieKey.USER_LANGUAGE }, cookies.Updated);
        }

        /// <summary>
        /// A self-referencing node gives the serializer a reference loop.
        /// </summary>
        private class Node
        {
            public string Name { get; set; }
            public Node Parent { get; set; }
        }

        [Fact]
        public void JsonNetResultWritesJsonIgnoringReferenceLoops()
        {
            var context = new FakeHttpContext();
            var node = new Node { Name = "root" };
            node.Parent = node;

            new JsonNetResult { Data = node, JsonRequestBehavior = JsonRequestBehavior.AllowGet }
                .ExecuteResult(new ControllerContext { HttpContext = context });

            Assert.Equal("application/json", context.FakeResponse.ContentType);
            // Parent is dropped because the loop is ignored, so only Name remains.
            Assert.Equal("{\"Name\":\"root\"}", context.FakeResponse.Output.ToString());
        }

        [Fact]
        public void JsonNetResultRefusesGetUnlessAllowed()
        {
            var context = new FakeHttpContext();
            var result = new JsonNetResult { Data = 1 };

            // Without AllowGet, the fake request's default method is refused; switching to POST
            // lets the same result write the serialized value.
            Assert.Throws<InvalidOperationException>(() => result.ExecuteResult(new ControllerContext { HttpContext = context }));
            context.FakeRequest.Method = "POST";
            result.ExecuteResult(new ControllerContext { HttpContext = context });
            Assert.Equal("1", context.FakeResponse.Output.ToString());
        }

        [Fact]
        public void VirtualPathProviderServesPagesFromEmbeddedResources()
        {
            // The application's virtual path, as ASP.NET hosting sets it.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // Maps the virtual folder ~/Pages onto resource names that start with the test
            // assembly's Pages namespace.
            var provider = new ResourcePageVirtualPathProvider(typeof(WebInfrastructureTests).Assembly, "~/Pages", "TellaLin.Web.Infrastructure.Tests.Pages");

            Assert.True(provider.FileExists("~/Pages/Info.cshtml"));
            Assert.False(provider.FileExists("~/Pages/Missing.cshtml"));
            // GetFile takes the rooted path without a tilde, which resolves against the "/"
            // application path set above.
            using (var reader = new StreamReader(provider.GetFile("/Pages/Info.cshtml").Open()))
            {
                Assert.Equal("<h1>Info</h1>", reader.ReadToEnd().Trim());
            }
        }

        [Theory]
        [InlineData(LogonMethod.ActiveDirectory, null, "x", "LogonName")]
        [InlineData(LogonMethod.Database, "x", null, "UserName")]
        [InlineData(LogonMethod.LogonName, null, null, null)]
        [InlineData(LogonMethod.ActiveDirectory, "x", null, null)]
        public void LogonValidatorRequiresTheNameTheLogonMethodUses(LogonMethod method, string logonName, string userName, string failingField)
        {
            // Active Directory needs LogonName and Database needs UserName. The LogonName method
            // with both names null produces no error. A filled LogonName satisfies Active
            // Directory even without a UserName.
            var model = new ResetModel<TestSessionStore> { ServerLogonMethod = method, LogonName = logonName, UserName = userName };

            var errors = model.Validate();

            Assert.Equal(failingField, errors.SingleOrDefault()?.name);
            // The localized status is checked only for the missing-LogonName case.
            if (failingField == "LogonName") Assert.Equal(Account.LogonNameIsRequired, errors.Single().status);
        }

        /// <summary>
        /// Returns one key for every module, and the key is settable so a test can imitate another
        /// installation.
        /// </summary>
        private class Accounts : ITechnicalAccounts
        {
            public string Key { get; set; } = Guid.NewGuid().ToString();
            public string GetModulePasswordKey(string moduleKey) => Key;
        }

        [Fact]
        public void SingleSignOnParameterRoundTripsAndIsUrlSafe()
        {
            // Rebind replaces the process-wide binding, so this key governs both the encrypter and
            // the decrypter below.
            IoC.Kernel.Rebind<ITechnicalAccounts>().ToConstant(new Accounts());
            var parameter = new LoginQueryParameter
            {
                IsAuthenticated = true,
                Checkcode = "4711",
                Timestamp = DateTime.UtcNow.Ticks,
                TpAuthentication = new TpAuthentication("de-DE", "default", "anna", "HASH", "test"),
            };

            var encrypted = new QuerystringParameterEncrypter().Encrypt(JsonConvert.SerializeObject(parameter));
            var decrypted = JsonConvert.DeserializeObject<LoginQueryParameter>(new QuerystringParameterDecrypter().Decrypt(encrypted));

            // None of these characters appears, so the token can go into a query string without
            // escaping.
            Assert.DoesNotContain(encrypted, c => c == '+' || c == '/' || c == '=' || c == '&');
            Assert.Equal(parameter.Checkcode, decrypted.Checkcode);
            Assert.Equal(parameter.Timestamp, decrypted.Timestamp);
            Assert.Equal("anna", decrypted.TpAuthentication.TpUser);
        }

        [Fact]
        public void ChangedParameterOrOneFromAnotherInstallationIsRefused()
        {
            var accounts = new Accounts();
            IoC.Kernel.Rebind<ITechnicalAccounts>().ToConstant(accounts);
            var encrypted = new QuerystringParameterEncrypter().Encrypt("{\"IsAuthenticated\":true}");
            // Replaces the character at index 30 with A, or with B if it already was A, so the
            // token really changes but stays within URL-safe characters.
            var changed = encrypted.Substring(0, 30) + (encrypted[30] == 'A' ? 'B' : 'A') + encrypted.Substring(31);

            // A changed token throws instead of decrypting to altered text.
            Assert.Throws<CryptographicException>(() => new QuerystringParameterDecrypter().Decrypt(changed));
            // A new key makes the untouched token fail as well, just as it would under a different
            // installation's key.
            accounts.Key = Guid.NewGuid().ToString();
            Assert.Throws<CryptographicException>(() => new QuerystringParameterDecrypter().Decrypt(encrypted));
        }

        [Fact]
        public void PasswordResetMailTakesTheThreeValuesTheRequestPasses()
        {
            // AccountControllerBase.SendPasswordResetMail: user name, reset link, remote address.
            var body = string.Format(Account.PasswordResetRequestBody, "Anna Muster", "http://srv/Account/ResetPassword?logonName=anna", "10.0.0.7");

            // Each of the three format placeholders must show up in the body.
            Assert.Contains("Anna Muster", body);
            Assert.Contains("http://srv/Account/ResetPassword?logonName=anna", body);
            Assert.Contains("10.0.0.7", body);
        }

        [Fact]
        public void TranslationsFileFollowsTheLanguageOfEachRequest()
        {
            // Builds a Windows-style path with a backslash.
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TellaLin\\Translations";
            var file = Path.Combine(folder, "TellaLin.Web.Infrastructure.csv");
            // Leaves the test without asserting when a translations file already exists.
            if (File.Exists(file))
            {
                return; // never touch a real translations file
            }

            // Remembers whether the folder existed, so that cleanup deletes only a folder this
            // test created.
            var createdFolder = !Directory.Exists(folder);
            var culture = Thread.CurrentThread.CurrentUICulture;
            Directory.CreateDirectory(folder);
            try
            {
                // Columns are separated by semicolons: the resource path, the key, the English
                // text and the German text.
                File.WriteAllText(file, "Resources/Account;Confirmation;Please confirm;Bitte bestätigen\n");

                // The portal sets only the UI culture of each request (BaseController).
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // de-DE picks the German column, while fr-FR has no column and falls back to the
                // English text.
                Assert.Equal("Bitte bestätigen", Account.Confirmation);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal("Please confirm", Account.Confirmation);
            }
            finally
            {
                // Restores the culture and removes the file even if an assertion failed, so later
                // tests see neither.
                Thread.CurrentThread.CurrentUICulture = culture;
                File.Delete(file);
                if (createdFolder)
                {
                    Directory.Delete(folder);
                }
            }
        }
    }
}
