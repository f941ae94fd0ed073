// Stand-in for the product's core server (not in these files): its database. All data the
// stand-in serves lives in one JSON file, CoreServer.json, in the data directory
// (ServerSettings.DataDirectory). On first use the file starts from SetupData.json beside the
// assembly. Every service family adds the lists it keeps to CoreData in a partial file of its own.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.IO;
    using System.Threading;
    using Newtonsoft.Json;
    using TellaLin.Module.Infrastructure.Configuration;

    /// <summary>Everything the stand-in stores; partial, one part per service family.</summary>
    public partial class CoreData
    {
    }

    /// <summary>Reads and writes CoreServer.json, one caller at a time across processes.</summary>
    public static class CoreStore
    {
        private static readonly object Gate = new object();

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented,
        };

        /// <summary>Folder of the data file; a test may point it elsewhere.</summary>
        public static string Folder { get; set; }

        public static string FilePath => Path.Combine(Folder ?? ServerSettings.DataDirectory, "CoreServer.json");

        /// <summary>Runs a query on the stored data.</summary>
        public static T Read<T>(Func<CoreData, T> query) => Use(query, false);

        /// <summary>Runs a change on the stored data and saves it.</summary>
        public static T Write<T>(Func<CoreData, T> change) => Use(change, true);

        public static void Write(Action<CoreData> change) => Use<object>(d => { change(d); return null; }, true);

        private static T Use<T>(Func<CoreData, T> action, bool save)
        {
            lock (Gate)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                using (var stream = Open())
                {
                    var text = new StreamReader(stream).ReadToEnd();
                    if (text.Length == 0)
                    {
                        var setup = Path.Combine(Path.GetDirectoryName(typeof(CoreStore).Assembly.Location), "SetupData.json");
                        text = File.Exists(setup) ? File.ReadAllText(setup) : "{}";
                        save = true;
                    }

                    var data = JsonConvert.DeserializeObject<CoreData>(text, Settings) ?? new CoreData();
                    var result = action(data);
                    if (save)
                    {
                        stream.SetLength(0);
                        var writer = new StreamWriter(stream);
                        writer.Write(JsonConvert.SerializeObject(data, Settings));
                        writer.Flush();
                    }

                    return result;
                }
            }
        }

        // The app server, the Windows-auth host and the update provider may share the file.
        private static FileStream Open()
        {
            for (var attempt = 0; ; attempt++)
            {
                FileStream stream = null;
                try
                {
                    stream = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                    // Mono keeps FileShare to its own process; the lock keeps the other processes out.
                    stream.Lock(0, long.MaxValue);
                    return stream;
                }
                catch (IOException) when (attempt < 100)
                {
                    stream?.Dispose();
                    Thread.Sleep(50);
                }
            }
        }
    }
}
