/*
 * Tests a set of utility classes in one xUnit class: command-line parsing, hashing, time rounding
 * and zone conversion, CSV and JSON files, copying through interfaces, an expiring cache, the
 * rule-based mapper, logging, INI-file and in-memory settings, and bitmap resizing. Each instance
 * works in its own GUID-named temp folder, which the constructor creates and Dispose deletes with
 * its contents. Dispose also resets the TimeHelper.Now clock hook. Several tests replace
 * process-wide hooks such as the clock and Console.Out and restore them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PrilaVia.IO;
using PrilaVia.Utils;
using PrilaVia.Utils.Bitmaps;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using Xunit;

// TimeHelper.Now, the caches and the IoC kernel are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrilaVia.Utils.Tests
{
    /// <summary>
    /// IPerson is the contract that Clone and MemberCompare copy and compare through; Employee adds
    /// Department, which no member of Person can fill.
    /// </summary>
    public interface IPerson { string Name { get; set; } int Age { get; set; } }
    public class Person : IPerson { public string Name { get; set; } public int Age { get; set; } }
    public class Employee : IPerson { public string Name { get; set; } public int Age { get; set; } public string Department { get; set; } }
    /// <summary>
    /// Only Id has the same name in UserDto and UserView, so the mapper test gives every
    /// destination member an explicit rule.
    /// </summary>
    public class UserDto { public int Id { get; set; } public string FirstName { get; set; } public string LastName { get; set; } }
    public class UserView { public int Id { get; set; } public string FullName { get; set; } public string Source { get; set; } }

    public class LibraryJobTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps files from different test instances apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "PrilaViaUtilsTests-" + Guid.NewGuid().ToString("N"));

        public LibraryJobTests() => Directory.CreateDirectory(folder);

        public void Dispose()
        {
            // Resets the clock hook so that a frozen time set by one test does not carry into the
            // next.
            TimeHelper.Now = null;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CommandLineCallsTheHandlersOfArgumentsAndCommands()
        {
            string server = null;
            var console = false;
            var commandLine = new CommandLine();
            commandLine.AddArgument("Server", value => server = value, "/server=<url>");
            commandLine.AddCommand("console", () => console = true, "/console");

            // Argument names are matched without regard to case, so /SERVER= reaches the handler
            // registered as Server. Both '/' and '-' start a parameter.
            commandLine.ParseParameters(new[] { "/SERVER=http://host:8080/", "-console" });

            Assert.Equal("http://host:8080/", server);
            Assert.True(console);
        }

        [Theory]
        [InlineData("report.csv", "zoe", "report.csv", "/user=zoe")]
        [InlineData("notes.txt", null, "notes.txt")]
        public void CommandLineHandsUnknownValuesToTheAnonymousArgument(string expectedAnonym, string expectedUser, params string[] args)
        {
            // A value with no leading '/' or '-' goes to AnonymArgument when one is set, and named
            // arguments in the same list still reach their own handlers. In the second case, null
            // for expectedUser means /user never appears.
            string anonym = null, user = null;
            var commandLine = new CommandLine { AnonymArgument = new Argument(value => anonym = value, "") };
            commandLine.AddArgument("user", value => user = value, "/user=<name>");

            commandLine.ParseParameters(args);

            Assert.Equal(expectedAnonym, anonym);
            Assert.Equal(expectedUser, user);
        }

        [Theory]
        [InlineData("/unknown", typeof(ArgumentNotKnownException))]
        [InlineData("console", typeof(ArgumentFirstCharException))]
        [InlineData("/fail", typeof(ArgException))]
        [InlineData("/user", typeof(ArgumentBadSeparatorException))]
        public void CommandLineRejectsBadParameters(string parameter, Type exception)
        {
            // Without an AnonymArgument, a bare value fails the first-character check. An
            // unregistered name, a handler that throws, and a named argument without '=' each map
            // to their own ArgException type. ThrowsAny accepts any subclass, and IsType then pins
            // the exact one.
            var commandLine = new CommandLine();
            commandLine.AddArgument("user", value => { }, "");
            commandLine.AddCommand("console", () => { }, "");
            commandLine.AddCommand("fail", () => throw new InvalidOperationException("broken"), "");

            var thrown = Assert.ThrowsAny<ArgException>(() => commandLine.ParseParameters(new[] { parameter }));
            Assert.IsType(exception, thrown);
        }

        [Fact]
        public void HashesAreTheKnownDigests()
        {
            // The expected values are the standard MD5, SHA-256 and SHA-1 digests of "abc".
            // ComputeSha256Hash is expected to join its parts first, so "ab" and "c" hash as
            // "abc". The SHA-1 helper returns lower case, the others upper case, and a null input
            // gives an empty string.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Crypt.ComputeMd5Hash("abc"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Md5Crypt.ComputeHash("abc"));
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Crypt.ComputeSha256Hash("ab", "c"));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", AuthentificationHelper.GetSha1Hash("abc"));
            Assert.Equal(string.Empty, Crypt.ComputeSha256Hash(null));
        }

        [Fact]
        public void TimeHelperRoundsMergesAndConvertsZones()
        {
            // Round(15) goes to the nearest quarter hour: 10:07:30 lies exactly halfway and rounds
            // up to 10:15. MergeDateTime keeps the date of its first argument and the time of its
            // second.
            Assert.Equal(new DateTime(2024, 1, 5, 10, 15, 0), new DateTime(2024, 1, 5, 10, 7, 30).Round(15));
            Assert.Equal(new DateTime(2024, 1, 5, 8, 30, 0), TimeHelper.MergeDateTime(new DateTime(2024, 1, 5, 23, 0, 0), new DateTime(2000, 6, 1, 8, 30, 0)));

            var plusTwo = TimeZoneInfo.CreateCustomTimeZone("Plus2", TimeSpan.FromHours(2), "Plus2", "Plus2");
            var utc = new DateTime(2024, 1, 5, 8, 0, 0, DateTimeKind.Utc);
            // Converting 08:00 UTC into a fixed +2 zone gives 10:00 there. Converting back from
            // that zone must equal the same instant in the machine's local time, whatever that
            // zone is.
            var there = utc.ConvertToTargetTimeZone(plusTwo);
            Assert.Equal(new DateTime(2024, 1, 5, 10, 0, 0), there);
            Assert.Equal(utc.ToLocalTime(), there.ConvertToLocalTimeZone(plusTwo));
        }

        [Theory]
        [InlineData(Rounding.NotRounded, 22)]
        [InlineData(Rounding.Rounded, 15)]
        [InlineData(Rounding.RoundUp, 30)]
        [InlineData(Rounding.RoundDown, 15)]
        public void TimeSpansRoundAsAsked(Rounding rounding, int expectedMinutes)
        {
            // Rounding 22 minutes to a 15-minute step: Rounded gives the nearest multiple, 15,
            // since 22 is 7 past 15 but 8 short of 30. RoundUp gives 30, RoundDown gives 15, and
            // NotRounded leaves 22.
            Assert.Equal(TimeSpan.FromMinutes(expectedMinutes), TimeSpan.FromMinutes(22).Round(15, rounding));
        }

        [Fact]
        public void UndefinedRoundingThrows()
        {
            // The cast reaches a value that is not a member of Rounding, and Round refuses it.
            Assert.Throws<ArgumentOutOfRangeException>(() => TimeSpan.FromMinutes(22).Round(15, (Rounding)99));
        }

        [Fact]
        public void CsvImporterSplitsQuotedFields()
        {
            var file = Path.Combine(folder, "users.csv");
            // Fields are separated by semicolons and quoted with double quotes. A quoted field may
            // contain the separator, and a doubled quote inside quotes stands for one quote
            // character. The header comes back unchanged as row 0.
            File.WriteAllText(file, "Id;Name;City\n1;\"Müller; Hans\";Bern\n2;\"Say \"\"hi\"\"\";Bern\n");

            var rows = CsvImporter.ImportCsvFile(file);

            Assert.Equal(new[] { "Id", "Name", "City" }, rows[0]);
            Assert.Equal(new[] { "1", "Müller; Hans", "Bern" }, rows[1]);
            Assert.Equal(new[] { "2", "Say \"hi\"", "Bern" }, rows[2]);
            Assert.Throws<FileNotFoundException>(() => CsvImporter.ImportCsvFile(Path.Combine(folder, "missing.csv")));
        }

        [Fact]
        public void JsonFileHandlerWritesAndReadsBack()
        {
            var file = Path.Combine(folder, "person.json");
            var handler = new JsonFileHandler();

            handler.WriteToJsonFile(file, new Person { Name = "Ann", Age = 41 });
            var read = handler.ParseJsonToObject<Person>(file);

            Assert.Equal(("Ann", 41), (read.Name, read.Age));
            // A missing JSON file gives null, while CsvImporter throws for a missing file.
            Assert.Null(handler.ParseJsonToObject<Person>(Path.Combine(folder, "missing.json")));
        }

        [Fact]
        public void ObjectsAreCopiedThroughTheirInterface()
        {
            var person = new Person { Name = "Ann", Age = 41 };

            // Only the interface's members are copied, so Department stays null. When the source
            // already has the target type, Clone returns that same object, and ForceClone builds a
            // new one even then.
            var employee = person.Clone<Employee, IPerson>();

            Assert.Equal(("Ann", 41), (employee.Name, employee.Age));
            Assert.True(ObjectHelper.MemberCompare<IPerson>(person, employee));
            Assert.Same(person, person.Clone<Person, IPerson>());
            Assert.NotSame(person, person.ForceClone<Person, IPerson>());

            var factory = new TypeFactory();
            // TypeFactory maps an interface to a concrete type (IList<int> to List<int>), maps a
            // keyword such as "int" to its default value 0, and resolves a full type name.
            Assert.IsType<List<int>>(factory.Create(typeof(IList<int>)));
            Assert.Equal(0, factory.Create("int"));
            Assert.Equal(typeof(Employee), factory.GetType(typeof(Employee).FullName));
        }

        [Fact]
        public void CacheEntriesExpire()
        {
            var start = new DateTime(2024, 1, 5, 10, 0, 0);
            // The cache reads time through TimeHelper.Now, so a fixed clock makes sliding
            // expiration testable. With a 5-minute window, moving the clock 6 minutes past the
            // insert expires the entry.
            TimeHelper.Now = () => start;
            var cache = new TypedCache<string>(typeof(LibraryJobTests));
            cache.Insert("greeting", "hello", Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(5));

            Assert.Equal("hello", cache.Get("greeting"));

            TimeHelper.Now = () => start.AddMinutes(6);
            Assert.False(cache.Contains("greeting"));
            Assert.Null(cache.Get("greeting"));
        }

        [Fact]
        public void MapperMapsByItsRules()
        {
            // CreateMap registers the type pair in Mapper's static state, and each ForMember sets
            // one destination member from a source expression or a constant. Map then applies
            // those rules.
            Mapper.CreateMap<UserDto, UserView>()
                  .ForMember(view => view.Id, opt => opt.MapFrom(dto => dto.Id))
                  .ForMember(view => view.FullName, opt => opt.MapFrom(dto => dto.FirstName + " " + dto.LastName))
                  .ForMember(view => view.Source, opt => opt.UseValue("import"));

            var view = Mapper.Map<UserDto, UserView>(new UserDto { Id = 7, FirstName = "Ann", LastName = "Lee" });

            Assert.Equal((7, "Ann Lee", "import"), (view.Id, view.FullName, view.Source));
            // TryRegister succeeds only the first time for a given name; a repeated call returns
            // false.
            Assert.True(Mapper.TryRegister("PrilaViaUtilsTests.Bindings"));
            Assert.False(Mapper.TryRegister("PrilaViaUtilsTests.Bindings"));
        }

        [Fact]
        public void MapperRejectsUnmappedPropertiesAndUnknownPairs()
        {
            // Ignore excuses only Name. AssertConfigurationIsValid names every destination member
            // that has no rule, here Age and Department, in its message.
            var injection = Mapper.CreateMap<Person, Employee>().ForMember(e => e.Name, opt => opt.Ignore());

            var error = Assert.Throws<NotSupportedException>(() => injection.AssertConfigurationIsValid());
            Assert.Contains("dest.Age", error.Message);
            Assert.Contains("dest.Department", error.Message);
            // No map is registered from Employee to Person, so Map refuses the pair.
            Assert.Throws<NotSupportedException>(() => Mapper.Map(new Employee(), new Person()));
        }

        [Fact]
        public void TechnicalLogGoesToTheLogFile()
        {
            // The log file is expected under local application data, named after the client name
            // passed here.
            Setup.InitializeClient("PrilaViaUtilsTests");
            var marker = Guid.NewGuid().ToString();

            IoC.IoC.TechLogService.LogInformation(typeof(LibraryJobTests), "started", marker);

            var logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TellaLin", "Logs", "PrilaViaUtilsTests.log");
            // FileShare.ReadWrite lets the test read while the logger may still hold the file
            // open. The random marker picks out this run's line among earlier ones. The expected
            // entry has the source type name, a tab, then the message and its argument joined by a
            // space.
            using (var reader = new StreamReader(new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains("LibraryJobTests\tstarted " + marker, reader.ReadToEnd());
            }
        }

        [Fact]
        public void IniSettingsAreWrittenToAndReadFromTheFile()
        {
            var name = "PrilaViaUtilsTests/" + Guid.NewGuid().ToString("N");
            // The INI file sits under local application data at a GUID-named path, with Server as
            // the default section. Values written for a tenant go to a separate file named after
            // the setting file plus ".Tenant.ini", so finally deletes both files.
            var registry = new RegistryBase(Environment.SpecialFolder.LocalApplicationData, name + ".ini", "Server", false);
            try
            {
                registry.SetValue("Port", 8080);
                registry.SetValue("Port", 9090, "Tenant");
                // Clearing the cache makes the reads below come from the files, not from what
                // SetValue just stored.
                registry.ClearCache();

                Assert.Equal(8080, registry.GetValue("Port", 0));
                // Keys match without regard to case. A tenant with no value of its own falls back
                // to the default section's 8080. The main file holds only the default value,
                // because the tenant value went to the other file.
                Assert.Equal(9090, registry.GetValue("PORT", 0, "Tenant"));
                Assert.Equal(8080, registry.GetValue("Port", 0, "Other"));
                Assert.Equal("[Server]\nPort=8080\n", File.ReadAllText(registry.AppDataPath));
                // A missing key returns the default passed in, whether a string or a bool.
                Assert.Equal("none", registry.GetValue("Missing", "none"));
                Assert.True(registry.GetValue("Missing", true));
            }
            finally
            {
                File.Delete(registry.AppDataPath);
                File.Delete(Path.Combine(registry.Folder, registry.SettingFile + ".Tenant.ini"));
            }
        }

        [Fact]
        public void RegistriesOfDifferentFilesKeepTheirOwnValues()
        {
            var name = "PrilaViaUtilsTests/" + Guid.NewGuid().ToString("N");
            var first = new RegistryBase(Environment.SpecialFolder.LocalApplicationData, name + "-a.ini", "Server", false);
            var second = new RegistryBase(Environment.SpecialFolder.LocalApplicationData, name + "-b.ini", "Server", false);
            try
            {
                first.SetValue("Port", 8080);
                // Two instances with the same section but different files must not share cached
                // values.
                Assert.Equal(0, second.GetValue("Port", 0));
            }
            finally
            {
                File.Delete(first.AppDataPath);
            }
        }

        [Fact]
        public void FormattedTraceErrorsAreLoggedAsErrors()
        {
            var console = Console.Out;
            var output = new StringWriter();
            // Output is redirected so the ConsoleLogService lines can be read. TraceError's format
            // arguments are expected to be filled in, giving "disk C full". finally puts back the
            // TechLogService and the real console.
            Console.SetOut(output);
            TraceTechLogHelper.Initialize(new ConsoleLogService());
            try
            {
                System.Diagnostics.Trace.TraceError("disk {0} full", "C");
            }
            finally
            {
                TraceTechLogHelper.Initialize(new TechLogService());
                Console.SetOut(console);
            }
            Assert.Contains("error : disk C full", output.ToString());
        }

        [Fact]
        public void InMemoryRegistryKeepsValuesPerTenant()
        {
            // Same IRegistry contract without a file. Unlike the INI registry above, a tenant with
            // no value of its own gets the caller's default, here 1, not the default section's
            // 8080.
            IRegistry registry = new InMemoryRegistry();
            registry.SetValue("Port", 8080);
            registry.SetValue("Port", 9090, "Tenant");

            Assert.Equal(8080, registry.GetValue("Port", 0));
            Assert.Equal(9090, registry.GetValue("Port", 0, "Tenant"));
            Assert.Equal(1, registry.GetValue("Port", 1, "Other"));
        }

        [Fact]
        public void BitmapsAreCroppedAndShrunk()
        {
            using (var image = new Bitmap(400, 300))
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Red);
                    // The left half is red and the right half blue, so pixel colors show which
                    // side a crop kept.
                    graphics.FillRectangle(Brushes.Blue, 200, 0, 200, 300);
                }

                // FitToBounds(200, 100) yields exactly the bounds. ChangeAspectRatio(1, 1,
                // MiddleLeft) crops 400x300 to a 300x300 square from the left, so x=290 still
                // falls in the blue half that starts at 200. AdjustMaxSize(100, 100) keeps the 4:3
                // ratio, giving 100x75.
                using (var fitted = image.FitToBounds(200, 100))
                using (var left = image.ChangeAspectRatio(1, 1, ContentAlignment.MiddleLeft))
                using (var small = image.AdjustMaxSize(100, 100))
                {
                    Assert.Equal(new Size(200, 100), fitted.Size);
                    Assert.Equal(new Size(300, 300), left.Size);
                    Assert.Equal(Color.Red.ToArgb(), left.GetPixel(10, 10).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), left.GetPixel(290, 10).ToArgb());
                    Assert.Equal(new Size(100, 75), small.Size);
                }
            }
        }
    }
}
