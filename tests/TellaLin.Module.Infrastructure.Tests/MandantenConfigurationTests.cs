/*
 * Exercises the tenant configuration handler against real files in the shared program data folder,
 * whose Reset helper rewrites the INI and JSON files and clears the INI cache before each test.
 * The tests cover migrating a tenant from INI settings into the JSON file with encrypted
 * connection strings, reloading after an outside change through the file watcher, lookup by URL
 * authority, module URL prefix or token, refusing duplicate and unknown tenants, the database
 * region lock, and the AES form of stored connection strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Wcf.Client.Mandant;
using TellaLin.Module.Infrastructure.Mandant;
using Xunit;
using static TellaLin.Module.Infrastructure.Tests.ProgramDataFolder;

namespace TellaLin.Module.Infrastructure.Tests
{
    /// <summary>
    /// Joins the ProgramDataFolder collection so its files are saved before and restored after
    /// these tests.
    /// </summary>
    [Collection(nameof(ProgramDataFolder))]
    public class MandantenConfigurationTests
    {
        /// <summary>
        /// Only database and user differ between the two strings, so each tenant's string can be
        /// told apart after decryption.
        /// </summary>
        private const string Sql = "ODBC;DSN=;APP=TellaLin;WSID=sqlsrv;DATABASE=tp;UID=tp;PWD=geheim;TRUSTED_CONNECTION=No";
        private const string Sql2 = "ODBC;DSN=;APP=TellaLin;WSID=sqlsrv;DATABASE=acme;UID=acme;PWD=acme;TRUSTED_CONNECTION=No";

        /// <summary>
        /// Each handler reads the files when made, so a new handler is how a test sees what was
        /// written to disk.
        /// </summary>
        private static MandantenConfigHandler NewHandler() => new MandantenConfigHandler(new JsonFileHandler(), IoC.TechLogService);

        /// <summary>
        /// Builds one tenant's JSON with a single Sync module URL; a null moduleUrl is written as
        /// JSON null, not as an empty string.
        /// </summary>
        private static string Tenant(string token, string url, string moduleUrl = null) =>
            $"{{\"CustomerToken\":\"{token}\",\"ApplicationBaseUrl\":\"{url}\",\"ConnectionString\":\"{Sql}\"," +
            $"\"ModuleUrls\":[{{\"Module\":\"Sync\",\"Url\":{(moduleUrl == null ? "null" : "\"" + moduleUrl + "\"")}}}]}}";

        /// <summary>
        /// alpha has a port in its base URL and no module URL; beta's Sync module lives on another
        /// authority, gamma:81, which URL lookup must map back to beta.
        /// </summary>
        private static readonly string TwoTenants =
            "{\"Configurations\":[" + Tenant("alpha", "http://alpha:8080/tp") + "," + Tenant("beta", "http://beta/tp", "http://gamma:81/sync") + "]}";

        [Fact]
        public void TenantConfiguration_IsMigratedFromIni_SavedEncrypted_AndReloaded()
        {
            // INI only, no JSON: the handler builds a tenant with token default from CoreServices
            // and Modules, dropping the trailing slash of ServiceBaseUrl.
            Reset($"[CoreServices]\nServiceBaseUrl=http://srv:8080/tp/\nDatabaseConnection={Sql}\n[Modules]\nSyncUrl=http://sync:9000/tp\n");

            var handler = NewHandler();
            var migrated = handler.GetConfigurationByCustomerToken("default");
            Assert.Equal("http://srv:8080/tp", migrated.ApplicationBaseUrl);
            Assert.Equal(Sql, migrated.ConnectionString);
            Assert.Equal("Sync", migrated.ModuleUrls.Single(m => m.Url == "http://sync:9000/tp").Module);
            // The migrated tenant stays in memory; the JSON file first appears when a tenant is
            // added.
            Assert.False(File.Exists(JsonFile));

            handler.AddMandantenConfigurationToJsonFile(new MandantenConfiguration { CustomerToken = "acme", ApplicationBaseUrl = "http://acme/tp/", ConnectionString = Sql2 });
            var written = (JArray)JObject.Parse(File.ReadAllText(JsonFile))["Configurations"];
            Assert.Equal(handler.GetAllMandantenConfigs().Count, written.Count);
            // The plain ConnectionString field is null in every entry and no password key appears,
            // so strings are stored only encrypted.
            Assert.All(written, t => Assert.Equal(JTokenType.Null, t["ConnectionString"].Type));
            Assert.DoesNotContain("PWD", File.ReadAllText(JsonFile));

            // A fresh handler decrypts both strings from the file, showing the migrated tenant was
            // saved along with the added one.
            var reloaded = NewHandler();
            Assert.Equal(Sql2, reloaded.GetDbConnectionStringByCustomerToken("acme"));
            Assert.Equal(Sql, reloaded.GetDbConnectionStringByCustomerToken("default"));

            // A file changed by someone else is read again by the watcher.
            var updated = new ManualResetEventSlim();
            // The event is raised from the watcher's thread, so a reset event carries it to the
            // test thread.
            reloaded.OnMandantenteConfigurationUpdate += updated.Set;
            WriteJsonFile(TwoTenants);
            Assert.True(updated.Wait(TimeSpan.FromSeconds(30)));
            // The watcher may see the emptied file of the write first: that read keeps the list, the next one reloads it.
            SpinWait.SpinUntil(() => reloaded.GetAllMandantenConfigs().Any(c => c.CustomerToken == "alpha"), TimeSpan.FromSeconds(30));
            Assert.Equal(new[] { "alpha", "beta" }, reloaded.GetAllMandantenConfigs().Select(c => c.CustomerToken));
        }

        [Fact]
        public void Lookup_GoesByUrlAuthority_ThenModuleUrlPrefix_OrByToken()
        {
            Reset("", TwoTenants);
            var handler = NewHandler();

            // Only the authority is compared: scheme and path differ from alpha's base URL, yet
            // alpha matches.
            Assert.Equal("alpha", handler.GetMandantenConfigByUrl(new Uri("https://alpha:8080/other/path")).CustomerToken);
            // No base URL has authority gamma:81, so lookup falls to module URLs, and this path
            // starts with beta's Sync URL.
            Assert.Equal("beta", handler.GetMandantenConfigByUrl(new Uri("http://gamma:81/sync/TpSync.svc")).CustomerToken);
            Assert.Equal(Sql, handler.GetDbConnectionStringByUrl(new Uri("http://beta/Api/TpAuth.svc"), out var token));
            Assert.Equal("beta", token);
            // Tokens match regardless of case.
            Assert.Equal("alpha", handler.GetConfigurationByCustomerToken("ALPHA").CustomerToken);

            // Same authority as beta's module URL, but /other is not under /sync, so nothing
            // matches; the exception carries the request's scheme and authority.
            var notFound = Assert.Throws<MandantNotFoundException>(() => handler.GetMandantenConfigByUrl(new Uri("http://gamma:81/other")));
            Assert.Equal("http://gamma:81", notFound.RequestAuthority);
            // Lookup of a connection string by URL returns null instead of throwing when no tenant
            // matches.
            Assert.Null(handler.GetDbConnectionStringByUrl(new Uri("http://unknown/"), out token));
            Assert.Throws<MandantNotFoundException>(() => handler.GetConfigurationByCustomerToken("gamma"));
        }

        [Fact]
        public void DuplicateOrUnknownTenant_IsRefused()
        {
            Reset("", TwoTenants);
            var handler = NewHandler();

            // A duplicate token is reported with the token itself in RequestAuthority.
            var duplicate = Assert.Throws<DuplicateMandantConfigurationException>(() =>
                handler.AddMandantenConfigurationToJsonFile(new MandantenConfiguration { CustomerToken = "alpha", ApplicationBaseUrl = "http://other/tp" }));
            Assert.Equal("alpha", duplicate.RequestAuthority);
            // A new token with beta's base URL is refused as well; the trailing slash does not
            // make the URL different.
            Assert.Throws<DuplicateMandantConfigurationException>(() =>
                handler.AddMandantenConfigurationToJsonFile(new MandantenConfiguration { CustomerToken = "new", ApplicationBaseUrl = "http://beta/tp/" }));
            Assert.Throws<DuplicateMandantConfigurationException>(() =>
                handler.EditMandantenConfiguration(new MandantenConfiguration { CustomerToken = "alpha", ApplicationBaseUrl = "http://beta/tp" }));
            Assert.Throws<MandantNotFoundException>(() =>
                handler.EditMandantenConfiguration(new MandantenConfiguration { CustomerToken = "zeta", ApplicationBaseUrl = "http://zeta/tp" }));
            Assert.Throws<MandantNotFoundException>(() => handler.DeleteMandantenConfiguration("zeta"));
            // None of the refused calls changed the list.
            Assert.Equal(2, handler.GetAllMandantenConfigs().Count);
        }

        [Fact]
        public void EmptyTenantFile_LeavesAnEmptyList()
        {
            Reset("", "{\"Configurations\":[]}");
            var handler = NewHandler();

            Assert.Empty(handler.GetAllMandantenConfigs());
            // An empty Configurations array loads as an empty list, and URL lookup returns null.
            Assert.Null(handler.GetDbConnectionStringByUrl(new Uri("http://acme/tp"), out _));
        }

        [Fact]
        public void Lookup_PicksTheTenantWhoseHostMatchesWholly()
        {
            // kunde1 is a prefix of kunde10 and listed after it, so matching on host text would
            // pick kunde10.
            Reset("", "{\"Configurations\":[" + Tenant("kunde10", "http://kunde10/tp") + "," + Tenant("kunde1", "http://kunde1/tp") + "," + Tenant("srv", "http://srv:80/tp") + "]}");
            var handler = NewHandler();

            Assert.Equal("kunde1", handler.GetMandantenConfigByUrl(new Uri("http://kunde1/Api/TpAuth.svc")).CustomerToken);
            Assert.Equal("srv", handler.GetMandantenConfigByUrl(new Uri("http://srv/Api/TpAuth.svc")).CustomerToken);
        }

        [Fact]
        public void RegionThatTimesOut_LeavesItsDatabaseFree()
        {
            Reset("");
            var held = new MandantenConfiguration("a", "http://a", "srv", "dbA", "u", "p");
            var other = new MandantenConfiguration("b", "http://b", "srv", "dbB", "u", "p");
            using (var taken = new ManualResetEventSlim())
            using (var done = new ManualResetEventSlim())
            {
                // The holder keeps a's region open until done is set; taken tells the test the
                // region is held.
                var holder = new Thread(() => { using (new SingularMandantRegion(held)) { taken.Set(); done.Wait(); } });
                holder.Start();
                taken.Wait();
                // While a's region is held, a region for b cannot be entered within 50 ms.
                Assert.ThrowsAny<Exception>(() => new SingularMandantRegion(other, TimeSpan.FromMilliseconds(50)));

                var free = false;
                // After that timeout, the server-process region for b still gets its lock without
                // waiting, so the failed attempt left b's database free.
                var probe = new Thread(() => { using (var region = new SingularMandantRegionServerProcess(other, TimeSpan.Zero)) free = region.IsLocked; });
                probe.Start();
                probe.Join();
                // The holder is released only after the probe has finished, so the probe ran while
                // a's region was still held.
                done.Set();
                holder.Join();
                Assert.True(free);
            }
        }

        [Theory]
        [InlineData("")]       // key from host name and address, kept encrypted as CryptHost
        [InlineData("s3cret")] // key from [ApplicationServer] CryptKey, doubled to 8 characters or more
        public void ConnectionString_IsKeptAsAesCipher_AndDecryptsAgain(string cryptKey)
        {
            Reset($"[ApplicationServer]\nCryptKey={cryptKey}\n");

            var cipher = new MandantenConfiguration { ConnectionString = Sql }.ConnectionStringCrypted;
            // Drops the INI values read while encrypting, so decryption reads its key back from
            // the file.
            ClearCache();
            Assert.Equal(Sql, new MandantenConfiguration { ConnectionStringCrypted = cipher }.ConnectionString);

            if (cryptKey == "")
            {
                Assert.Contains("CryptHost=", File.ReadAllText(IniFile));
                return;
            }
            // AES-256-CBC, PKCS7, UTF-16 text; key and IV from PBKDF2 over the doubled key, salted with its UTF-8 bytes.
            var derive = new Rfc2898DeriveBytes("s3crets3cret", Encoding.UTF8.GetBytes("s3crets3cret"));
            var bytes = Convert.FromBase64String(cipher);
            using (var aes = Aes.Create())
            {
                // Rfc2898DeriveBytes continues its output between calls, so the first 32 bytes are
                // the key and the next 16 the IV.
                var plain = aes.CreateDecryptor(derive.GetBytes(32), derive.GetBytes(16)).TransformFinalBlock(bytes, 0, bytes.Length);
                Assert.Equal(Sql, Encoding.Unicode.GetString(plain));
            }
        }
    }
}
