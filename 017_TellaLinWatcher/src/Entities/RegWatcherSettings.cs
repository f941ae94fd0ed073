/*
 * Holds the watcher's display and logon-screen settings in the TpWatcher section of TellaLin.ini.
 * The constructor loads them, and Save writes every property back. ReadEntries passes a default
 * value for each key and can be called again, which overwrites unsaved property changes.
 * ReadEntries and Save use the same key for each property; the only renamed key is Screen, which
 * backs ActiveScreen.
 */
namespace TellaLin.Watcher.Entities
{
    using System;

    using PrilaVia.Utils.Registry;

    internal class RegWatcherSettings : RegistryBase, IRegWatcherSettings
    {
        /// <summary>
        /// Shares TellaLin.ini with the client settings but keeps its own TpWatcher section.
        /// </summary>
        public RegWatcherSettings()
            : base(Environment.SpecialFolder.ApplicationData, @"TellaLin\TellaLin.ini", "TpWatcher", true)
        {
            // Reading in the constructor means a newly bound singleton has its values before
            // anyone uses it.
            ReadEntries();
        }

        public void ReadEntries()
        {
            PinStyle = GetString("PinStyle", "AlwaysOff");
            ActiveScreen = GetInteger("Screen", 0);
            DockedTo = GetString("DockedTo", "Right");
            Opacity = GetInteger("Opacity", 100);
            SlideInLatency = GetInteger("SlideInLatency", 600);
            AnimationDuration = GetInteger("AnimationDuration", 300);
            WatcherIcon = GetString("WatcherIcon", "SysTray");
            IsCustomerAvailableAtLogonScreen = GetBoolean("IsCustomerAvailableAtLogonScreen", true);
            IsDescriptionAvailableAtLogonScreen = GetBoolean("IsDescriptionAvailableAtLogonScreen", false);
        }

        public bool IsCustomerAvailableAtLogonScreen { get; set; }
        
        public bool IsDescriptionAvailableAtLogonScreen { get; set; }

        public string PinStyle { get; set; }

        public int ActiveScreen { get; set; }

        public string DockedTo { get; set; }

        public int Opacity { get; set; }

        public int SlideInLatency { get; set; }

        public int AnimationDuration { get; set; }

        public string WatcherIcon { get; set; }
        
        public void Save()
        {
            SetString("PinStyle", PinStyle);
            // The key is Screen, not ActiveScreen, matching ReadEntries; if only one side changes,
            // the stored value is no longer found.
            SetInteger("Screen", ActiveScreen);
            SetString("DockedTo", DockedTo);
            SetInteger("Opacity", Opacity);
            SetInteger("SlideInLatency", SlideInLatency);
            SetInteger("AnimationDuration", AnimationDuration);
            SetString("WatcherIcon", WatcherIcon);
            SetBoolean("IsCustomerAvailableAtLogonScreen", IsCustomerAvailableAtLogonScreen);
            SetBoolean("IsDescriptionAvailableAtLogonScreen", IsDescriptionAvailableAtLogonScreen);
        }
    }
}
