using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PrilaVia.Utils.Registry;
using TellaLin.Module.Infrastructure.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TellaLin.Module.Infrastructure.Tests
{
    /// <summary>
    /// The code keeps its files in CommonApplicationData\TellaLin (/usr/share/TellaLin under
    /// Mono): the files found there are saved first and put back at the end.
    /// </summary>
    public sealed class ProgramDataFolder : IDisposable
    {
        public static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin");
        public static readonly string IniFile = Path.Combine(Folder, "TellaLin.ini");
        public static readonly string JsonFile = Path.Combine(Folder, "dbConnections.json");

        private readonly bool existed = Directory.Exists(Folder);
        private readonly Dictionary<string, byte[]> saved;

        public ProgramDataFolder()
        {
            saved = existed ? Directory.GetFiles(Folder).ToDictionary(f => f, File.ReadAllBytes) : new Dictionary<string, byte[]>();
            Directory.CreateDirectory(Folder);
            TechnicalAccounts.InitBindings();
            ServerSettings.Register();
            ServiceSettings.Init();
        }

        /// <summary>Starts from the given INI and JSON files only (null: no file).</summary>
        public static void Reset(string ini, string json = null)
        {
            foreach (var file in Directory.GetFiles(Folder))
            {
                Retry(() => File.Delete(file));
            }
            if (ini != null)
            {
                Retry(() => File.WriteAllText(IniFile, ini));
            }
            if (json != null)
            {
                WriteJsonFile(json);
            }
            ClearCache();
        }

        public static void WriteJsonFile(string json) => Retry(() => File.WriteAllText(JsonFile, json));

        /// <summary>
        /// The watchers of earlier handlers may still be reading a file, which Mono reports as a
        /// sharing violation, so its write or delete is tried again.
        /// </summary>
        private static void Retry(Action change)
        {
            for (var tries = 0; ; tries++)
            {
                try
                {
                    change();
                    return;
                }
                catch (IOException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public static void ClearCache()
        {
            new RegistryBase(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "Accounts", false).ClearCache();
        }

        public void Dispose()
        {
            foreach (var file in Directory.GetFiles(Folder).Where(f => !saved.ContainsKey(f)))
            {
                Retry(() => File.Delete(file));
            }
            foreach (var file in saved)
            {
                Retry(() => File.WriteAllBytes(file.Key, file.Value));
            }
            if (!existed)
            {
                Directory.Delete(Folder, true);
            }
        }
    }

    [CollectionDefinition(nameof(ProgramDataFolder))]
    public class ProgramDataCollection : ICollectionFixture<ProgramDataFolder>
    {
    }
}
