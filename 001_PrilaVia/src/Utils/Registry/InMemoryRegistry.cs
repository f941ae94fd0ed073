/*
 * Holds registry values in an in-memory dictionary, keyed by the key plus an optional mandant
 * suffix, and locks on the instance for every access.
 */
using System.Collections.Generic;

namespace PrilaVia.Utils.Registry {
    public class InMemoryRegistry : IRegistry {
        private readonly Dictionary<string, object> registry = new Dictionary<string, object>();

        public T GetValue<T>(string key, T defaultValue, string mandant) {
            lock (this) {
                // Key "Port" with mandant "A" becomes "Port|A", and with a null mandant stays
                // "Port". A mandant value therefore never falls back to the shared one.
                var realKey = key + (mandant != null ? "|" + mandant : "");
                object storedValue;
                if (registry.TryGetValue(realKey, out storedValue)) {
                    // Throws InvalidCastException if the value was stored under a different type.
                    return (T)storedValue;
                }
                return defaultValue;
            }
        }

        public void SetValue<T>(string key, T value, string mandant) {
            lock (this) {
                var realKey = key + (mandant != null ? "|" + mandant : "");

                // Removing first makes the Add below an overwrite; Add alone would throw on an
                // existing key.
                if (registry.ContainsKey(realKey)) {
                    registry.Remove(realKey);
                }
                registry.Add(realKey, value);
            }
        }
    }
}
