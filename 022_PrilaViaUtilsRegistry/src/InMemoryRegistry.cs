/*
 * Keeps settings in a process-local dictionary keyed by the key, plus "|" and the mandant when one
 * is given, and serializes every read and write by locking the instance.
 */
using System.Collections.Generic;

namespace PrilaVia.Utils.Registry
{
    public class InMemoryRegistry : IRegistry
    {
        private readonly Dictionary<string, object> registry = new Dictionary<string, object>();

        public T GetValue<T>(string key, T defaultValue, string mandant)
        {
            lock (this)
            {
                var fullkey = key + (mandant != null ? "|" + mandant : "");
                object obj;

                if (registry.TryGetValue(fullkey, out obj))
                {
                    // The unboxing cast throws InvalidCastException when the stored type differs
                    // from T, for example an int stored and then read as long.
                    return (T) obj;
                }

                return defaultValue;
            }
        }

        public void SetValue<T>(string key, T value, string mandant)
        {
            lock (this)
            {
                var fullkey = key + (mandant != null ? "|" + mandant : "");

                // Removing before adding makes a second write replace the entry instead of
                // throwing on a duplicate key.
                if (registry.ContainsKey(fullkey))
                {
                    registry.Remove(fullkey);
                }

                registry.Add(fullkey, value);
            }
        }
    }
}
