/*
 * Tests the update provider against real files and processes on this machine. The Machine fixture
 * snapshots the top-level files of two program-data folders and puts stubs/HostPrograms first on
 * PATH. When the collection ends it deletes what the tests added and writes the snapshot back.
 * Each test clears its own files through WorkFile, so a file left by an earlier run cannot satisfy
 * an assertion. It then calls InstallationService, DownloadService or the hosted service and
 * checks the status text written ("download-success", "install-success", or text starting
 * "Error:"). Parallel runs are off for the assembly because every test shares PATH, the log
 * variable, that log file and fixed ports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TellaLin.Update.Tests
{
    /// <summary>
    /// The update provider reads and writes %ProgramData%\TellaLin (/usr/share/TellaLin under Mono)
    /// and the IIS pool states of the Microsoft.Web.Administration stand-in: the files found there
    /// are put back at the end. Windows programs come from stubs/HostPrograms, which log to a
    /// temporary file.
    /// </summary>
    public sealed class Machine : IDisposable
    {
        /// <summary>
        /// The folders whose files are snapshotted and restored; the install test writes an
        /// application-pool state file into the second one.
        /// </summary>
        private static readonly string[] Folders =
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IIS", "ApplicationPools"),
        };

        /// <summary>
        /// Taken as a field initializer, so it runs before the constructor body. Directory.GetFiles
        /// without a search option reads only top-level files, keyed by full path.
        /// </summary>
        private readonly Dictionary<string, byte[]> saved = Folders.Where(Directory.Exists)
            .SelectMany(Directory.GetFiles).ToDictionary(f => f, File.ReadAllBytes);

        /// <summary>
        /// For the pools folder the parent IIS folder is recorded. If IIS did not exist, Dispose
        /// removes the whole tree a test creates under it. For example, with TellaLin present but
        /// IIS absent, this holds only the IIS path.
        /// </summary>
        private readonly string[] missingFolders = Folders.Select(f => f.EndsWith("ApplicationPools") ? Path.GetDirectoryName(f) : f).Where(f => !Directory.Exists(f)).ToArray();

        public Machine()
        {
            // Four levels above the test assembly's folder. Prepending makes programs there win
            // over same-named ones elsewhere on PATH.
            var hostPrograms = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/HostPrograms"));
            Environment.SetEnvironmentVariable("PATH", hostPrograms + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // HostLog lies inside Work, so Dispose removes the log together with Work.
            Environment.SetEnvironmentVariable("HOST_PROGRAMS_LOG", HostLog);
            Directory.CreateDirectory(Work);
        }

        public static string Work { get; } = Path.Combine(Path.GetTempPath(), "TellaLin.Update.Tests");

        public static string HostLog => Path.Combine(Work, "host-programs.log");

        /// <summary>
        /// Order matters: first files not in the snapshot are deleted, then the snapshot is written
        /// back, then folders created during the run are removed, and Work goes last.
        /// </summary>
        public void Dispose()
        {
            foreach (var file in Folders.Where(Directory.Exists).SelectMany(Directory.GetFiles).Where(f => !saved.ContainsKey(f)))
            {
                File.Delete(file);
            }
            foreach (var file in saved)
            {
                File.WriteAllBytes(file.Key, file.Value);
            }
            foreach (var folder in missingFolders.Where(Directory.Exists))
            {
                Directory.Delete(folder, true);
            }
            Directory.Delete(Work, true);
        }
    }

    /// <summary>
    /// xUnit creates one Machine for every test class in this collection and disposes it after the
    /// last test.
    /// </summary>
    [CollectionDefinition(nameof(Machine))]
    public class MachineCollection : ICollectionFixture<Machine>
    {
    }

    [Collection(nameof(Machine))]
    public class UpdateProviderTests
    {
        /// <summary>
        /// File.Delete does nothing when the file is absent, so this also works on a first run;
        /// Work must already exist.
        /// </summary>
        private static string WorkFile(string name)
        {
            var file = Path.Combine(Machine.Work, name);
            File.Delete(file);
            return file;
        }

        /// <summary>
        /// Polls 100 times at 100 ms, about ten seconds. It returns null rather than throwing, so
        /// the caller's Assert.Equal reports the missing file.
        /// </summary>
        private static string WaitForFile(string file)
        {
            for (var i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(100);
            }
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        [Fact]
        public void StartedProviderHostsTheInstallationServiceWhichWritesOnlyStateFiles()
        {
            // Sets up the provider's service locator before any host is started.
            TpUpdateProviderServiceLocator.Init();
            var appService = new AppService();
            appService.StartServiceHost();
            try
            {
                var factory = new ChannelFactory<IInstallationService>(new BasicHttpBinding(), "http://127.0.0.1:8733/tpds/InstallationService");
                var stateFile = WorkFile("u01.state");
                var otherFile = WorkFile("u01.txt");
                // Each pass tries both writes, then waits up to about ten seconds. The loop ends
                // as soon as the state file exists, after at most 100 passes.
                for (var i = 0; i < 100 && !File.Exists(stateFile); i++)
                {
                    try
                    {
                        var installationService = factory.CreateChannel();
                        // The non-state file is sent first; the assertion below expects it never
                        // to appear, while the .state file does.
                        installationService.WriteStatusFile(otherFile, "written");
                        installationService.WriteStatusFile(stateFile, "written");
                        ((IClientChannel)installationService).Close();
                    }
                    catch (Exception e) when (e is CommunicationException || e is WebException)
                    {
                        // The hosts open one after another on a background thread: until this
                        // service's host is open, the port of the one before answers 400.
                    }
                    WaitForFile(stateFile);
                }

                Assert.Equal("written", WaitForFile(stateFile));
                Assert.False(File.Exists(otherFile));
            }
            finally
            {
                // In finally so the ports are released for later tests even when an assertion
                // fails.
                appService.StopServiceHost();
            }
        }

        [Fact]
        public void DownloadWritesTheFileAndItsStatusAndAnUnreachableUrlWritesTheError()
        {
            // The byte cast wraps every 256 values, e.g. i = 300 gives 44, so the payload holds
            // every byte value.
            var content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:8736/");
                listener.Start();
                // The callback is registered once, so this listener serves exactly one request;
                // the second download below goes to a different port.
                listener.BeginGetContext(result =>
                {
                    var context = listener.EndGetContext(result);
                    context.Response.OutputStream.Write(content, 0, content.Length);
                    context.Response.Close();
                }, null);

                var downloadService = new DownloadService(IoC.TechLogService, new AppSettings(new InMemoryRegistry()));
                var target = WorkFile("setup.msi");
                var status = WorkFile("setup.msi.state");
                downloadService.DownloadFile("http://127.0.0.1:8736/setup.msi", target, status);
                Assert.Equal(content, File.ReadAllBytes(target));
                Assert.Equal("download-success", File.ReadAllText(status));

                var missingStatus = WorkFile("missing.state");
                // The test expects the failed connection to port 1 to end up as status text
                // starting "Error:", not as an exception.
                downloadService.DownloadFile("http://127.0.0.1:1/missing.msi", WorkFile("missing.msi"), missingStatus);
                Assert.StartsWith("Error:", File.ReadAllText(missingStatus));
            }
        }

        [Fact]
        public void InstallRunsMsiexecQuietlyAndLeavesTheAppPoolStarted()
        {
            // This folder is in Machine.Folders, so the state file written here is cleaned up or
            // restored after the run.
            var pools = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IIS", "ApplicationPools");
            Directory.CreateDirectory(pools);
            File.WriteAllText(Path.Combine(pools, "TellaLinTest.state"), "Started");
            var setup = WorkFile("module.msi");
            File.WriteAllText(setup, "setup");
            var status = WorkFile("install.state");

            // Wait returns false after one minute, so a hung install fails the assertion instead
            // of blocking the run.
            Assert.True(new InstallationService().StartInstall(setup, "TARGETDIR=/opt", status).Wait(TimeSpan.FromMinutes(1)));

            Assert.Equal("install-success", File.ReadAllText(status));
            // The log comes from the host program found through PATH. It proves the setup path and
            // the given properties were passed, followed by the fixed quiet, no-reboot switches.
            Assert.Contains($"msiexec.exe -i {setup} TARGETDIR=/opt REBOOT=ReallySuppress /quiet /norestart /qn", File.ReadAllText(Machine.HostLog));
            Assert.Equal("Started", File.ReadAllText(Path.Combine(pools, "TellaLinTest.state")));
        }

        [Fact]
        public void UninstallOfAProductThatIsNotInstalledSucceedsWithoutMsiexec()
        {
            var status = WorkFile("uninstall.state");
            // Deleted first so that its absence afterwards shows that no host program ran.
            File.Delete(Machine.HostLog);

            // A fresh GUID in braces ("B" format) names a product that cannot be installed.
            new InstallationService().StartUninstall(Guid.NewGuid().ToString("B"), status).Wait();

            Assert.Equal("uninstall-success", File.ReadAllText(status));
            Assert.False(File.Exists(Machine.HostLog));
        }

        [Fact]
        public void ASetupThatFailsIsReportedAsAnError()
        {
            var setup = WorkFile("failing-setup");
            // A setup whose process exits with code 3; chmod makes it executable, which needs a
            // Unix host.
            File.WriteAllText(setup, "#!/bin/sh\nexit 3\n");
            System.Diagnostics.Process.Start("chmod", "+x " + setup).WaitForExit();
            var status = WorkFile("failing-install.state");

            Assert.True(new InstallationService().StartInstall(setup, string.Empty, status).Wait(TimeSpan.FromMinutes(1)));

            Assert.StartsWith("Error:", File.ReadAllText(status));
        }

        [Fact]
        public void AMalformedCertificateHashLeavesTheBindingsInPlace()
        {
            // Deleted first so that its absence shows no binding program ran.
            File.Delete(Machine.HostLog);

            // The ports and the hash both change, yet "no-hash" is rejected for not being hex
            // before anything runs.
            Assert.False(new InstallationService().ApplyNewSslCertificate(443, 444, "AB12", "no-hash", out var errorMsg));

            Assert.Equal("Invalid certificate hash.", errorMsg);
            Assert.False(File.Exists(Machine.HostLog));
        }

        /// <summary>
        /// Rows: nothing changed gives false with no error; a changed port with a non-hex hash
        /// gives false with the message; a changed port with a hex hash gives true.
        /// </summary>
        [Theory]
        [InlineData(443, 443, "AB12", "AB12", false, "")]
        [InlineData(0, 443, "", "no-hash", false, "Invalid certificate hash.")]
        [InlineData(0, 443, "", "AB12", true, "")]
        public void SslCertificateIsBoundOnlyWhenSomethingChangedAndTheHashIsHex(int oldPort, int newPort, string oldHash, string newHash, bool applied, string error)
        {
            Assert.Equal(applied, new InstallationService().ApplyNewSslCertificate(oldPort, newPort, oldHash, newHash, out var errorMsg));
            // When there is no error, errorMsg is expected to be an empty string, not null.
            Assert.Equal(error, errorMsg);
        }
    }
}
