namespace TellaLin.Wpf.Common.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class EditTimeEntryStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal EditTimeEntryStrings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.EditTimeEntryStrings", typeof(EditTimeEntryStrings).Assembly);

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        ///   Looks up a localized string similar to Break.
        /// </summary>
        public static string BreakTime => ResourceManager.GetString("BreakTime", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Please enter a duration..
        /// </summary>
        public static string DurationIsNeeded => ResourceManager.GetString("DurationIsNeeded", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Please enter a start and an end time..
        /// </summary>
        public static string LogonLogoffIsNeeded => ResourceManager.GetString("LogonLogoffIsNeeded", Culture);

        /// <summary>
        ///   Looks up a localized string similar to This project takes a duration, not start and end times..
        /// </summary>
        public static string LogonLogoffIsNotWanted => ResourceManager.GetString("LogonLogoffIsNotWanted", Culture);

        /// <summary>
        ///   Looks up a localized string similar to This project cannot take time entries..
        /// </summary>
        public static string NoVirtualEntry => ResourceManager.GetString("NoVirtualEntry", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        public static string Project => ResourceManager.GetString("Project", Culture);
    }
}
