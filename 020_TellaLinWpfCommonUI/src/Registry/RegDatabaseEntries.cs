/*
 * Keeps a most-recently-used list of up to ten database connection strings, stored encoded under
 * the keys Connection, Connection1 … Connection9. A constructor reads the stored entries in order
 * and can move a given connection to the front. Callers then read or change Connections and call
 * Save, which rewrites the list to those keys in its current order.
 */
using System.Collections.Generic;
using System.Linq;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.AraCrypt;

namespace TellaLin.Wpf.Common.UI.Registry {
    public class RegDatabaseEntries {

        private PrilaVia.Utils.Registry.IRegistry registry;
        public const int MAX_ENTRIES = 10;

        private const string DB_KEY = "DB_KEY_PLACEHOLDER";

        private PrilaVia.Utils.Registry.IRegistry Registry {
            get {
                return registry ?? (registry = new RegistryBase("Database"));
            }
            set {
                registry = value;
            }
        }

        private readonly List<string> connection = new List<string>();
        public RegDatabaseEntries(PrilaVia.Utils.Registry.IRegistry registry = null) {
            Registry = registry;
            ReadEntries();
        }

        /// <summary>
        /// Puts the given connection first. Its string is skipped while reading, the last entry is
        /// dropped if the list holds ten, and then it is inserted at index 0. Example: stored A, B,
        /// C with copy B give B, A, C.
        /// </summary>
        public RegDatabaseEntries(ITellaLinConnection copy, PrilaVia.Utils.Registry.IRegistry registry = null) {
            Registry = registry;
            string unwanted = copy.ConnectionString;
            ReadEntries(unwanted);
            if (connection.Count == MAX_ENTRIES) {
                connection.RemoveAt(MAX_ENTRIES - 1);
            }
            if (!string.IsNullOrEmpty(unwanted)) {
                connection.Insert(0, unwanted);
            }
        }

        public string Connection {
            get {
                return connection.FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers are what Save writes.
        /// </summary>
        public List<string> Connections {
            get {
                return connection;
            }
        }

        public int DefaultSqlTimeout { get; private set; }

        /// <summary>
        /// Counting down from 9 and inserting each found entry at index 0 leaves
        /// Connection1..Connection9 in order, and then the unnumbered key goes in front. Empty
        /// slots are skipped, so the list is compacted.
        /// </summary>
        private void ReadEntries(string unwanted = null) {
            for (int i = MAX_ENTRIES - 1; i >= 1; i--) {
                var tempConnection = GetConnection(i);
                if (!string.IsNullOrEmpty(tempConnection) && unwanted != tempConnection) {
                    connection.Insert(0, tempConnection);
                }
            }
            var tempDefaultConnection = GetConnection();
            if (!string.IsNullOrEmpty(tempDefaultConnection) && unwanted != tempDefaultConnection) {
                connection.Insert(0, tempDefaultConnection);
            }
            // Uses the field directly, because the GetConnection calls above have already created
            // it through the property.
            DefaultSqlTimeout = registry.GetValue<int>("SqlTimeout", 300);
        }

        private string GetConnection(int? number = null) {
            string n = number != null ? number.ToString() : string.Empty;

            string encodedDbConn = Registry.GetValue<string>($"Connection{n}", string.Empty);
            if (string.IsNullOrEmpty(encodedDbConn)) {
                return string.Empty;
            }

            return Decode(encodedDbConn);
        }

        private void SetConnection(string connectionString, int? number = null) {
            string n = number != null ? number.ToString() : string.Empty;

            string encodedDbConn = Encode(connectionString);
            Registry.SetValue($"Connection{n}", encodedDbConn);
        }

        internal static string Encode(string connectionString) {
            Crypt crypting = new Crypt();
            return crypting.BinToHex(crypting.BinaryTransform(DB_KEY, connectionString));
        }

        /// <summary>
        /// Reverses Encode in the opposite order: hex text back to binary, then the same keyed
        /// transform.
        /// </summary>
        internal static string Decode(string encodedConnection) {
            Crypt crypting = new Crypt();
            return crypting.BinaryTransform(DB_KEY, crypting.HexToBin(encodedConnection));
        }

        public void Save() {
            int i = 0;
            foreach (var originalconnect in connection) {
                // Index 0 goes to the unnumbered key, and later items go to Connection1,
                // Connection2 and so on.
                int? index = i > 0 ? (int?)i : null;
                SetConnection(originalconnect, index);
                i++;
            }
        }
    }
}
