namespace TellaLin.Watcher.Entities
{
    using System;

    using PrilaVia.Utils.Registry;

    internal class RegClientSettings : RegistryBase, IRegClientSettings
    {
        /// <summary>
        /// Uses the TpClient section of TellaLin.ini under the ApplicationData folder. Entries are
        /// read once, at construction.
        /// </summary>
        public RegClientSettings()
            : base(Environment.SpecialFolder.ApplicationData, @"TellaLin\TellaLin.ini", "TpClient", true)
        {
            ReadEntries();
        }

        protected void ReadEntries()
        {
            IsTouchSelectionEnabled = GetBoolean("IsTouchSelectionEnabled", false);
        }
        
        public bool? IsTouchSelectionEnabled { get; set; }
        
        public void Save()
        {
            // An unset (null) value is written back as false.
            SetBoolean("IsTouchSelectionEnabled", IsTouchSelectionEnabled ?? false);
        }
    }
}
