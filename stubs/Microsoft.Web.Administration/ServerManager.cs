// Stand-in for Microsoft.Web.Administration.dll (IIS administration; not served here, and there
// is no IIS on this machine), with the members the update provider (016) calls. An application
// pool is a file <CommonApplicationData>/IIS/ApplicationPools/<name>.state that holds its state
// ("Started" or "Stopped"); a pool without such a file does not exist. Starting, stopping and
// recycling write the state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4,
    }

    public sealed class ServerManager : IDisposable
    {
        internal static string PoolDirectory =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IIS", "ApplicationPools");

        public ServerManager()
        {
            var names = Directory.Exists(PoolDirectory)
                ? Directory.GetFiles(PoolDirectory, "*.state").Select(Path.GetFileNameWithoutExtension)
                : Enumerable.Empty<string>();
            ApplicationPools = new ApplicationPoolCollection(names.Select(name => new ApplicationPool(name)).ToList());
        }

        public ApplicationPoolCollection ApplicationPools { get; }

        public void Dispose()
        {
        }
    }

    public sealed class ApplicationPoolCollection : IEnumerable<ApplicationPool>
    {
        private readonly List<ApplicationPool> pools;

        internal ApplicationPoolCollection(List<ApplicationPool> pools)
        {
            this.pools = pools;
        }

        public int Count => pools.Count;

        public ApplicationPool this[string name] => pools.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

        public IEnumerator<ApplicationPool> GetEnumerator() => pools.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ApplicationPool
    {
        internal ApplicationPool(string name)
        {
            Name = name;
        }

        public string Name { get; }

        private string StateFile => Path.Combine(ServerManager.PoolDirectory, Name + ".state");

        /// <summary>Read from the pool's state file each time, as IIS reports the live state.</summary>
        public ObjectState State =>
            Enum.TryParse(File.ReadAllText(StateFile).Trim(), true, out ObjectState state) ? state : ObjectState.Unknown;

        public WorkerProcessCollection WorkerProcesses { get; } = new WorkerProcessCollection();

        public ObjectState Start() => Write(ObjectState.Started);

        public ObjectState Stop() => Write(ObjectState.Stopped);

        /// <summary>A recycle restarts the worker processes; the pool stays started.</summary>
        public ObjectState Recycle()
        {
            WorkerProcesses.Clear();
            return Write(ObjectState.Started);
        }

        private ObjectState Write(ObjectState state)
        {
            File.WriteAllText(StateFile, state.ToString());
            return state;
        }
    }

    /// <summary>The stand-in runs no worker processes, so the collection is always empty.</summary>
    public sealed class WorkerProcessCollection
    {
        public bool AllowsClear => true;

        public int Count => 0;

        public void Clear()
        {
        }
    }
}
