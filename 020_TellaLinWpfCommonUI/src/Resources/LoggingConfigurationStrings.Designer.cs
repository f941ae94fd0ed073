namespace TellaLin.Wpf.Common.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class LoggingConfigurationStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal LoggingConfigurationStrings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.LoggingConfigurationStrings", typeof(LoggingConfigurationStrings).Assembly);

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        ///   Looks up a localized string similar to Last used project.
        /// </summary>
        public static string List_DefaultLastUsedProject => ResourceManager.GetString("List_DefaultLastUsedProject", Culture);

        /// <summary>
        ///   Looks up a localized string similar to {0} / {1}.
        /// </summary>
        public static string List_DefaultUserDefinedProject => ResourceManager.GetString("List_DefaultUserDefinedProject", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Do not remind.
        /// </summary>
        public static string List_DoNotRemind => ResourceManager.GetString("List_DoNotRemind", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Close at once.
        /// </summary>
        public static string List_LockDirectClose => ResourceManager.GetString("List_LockDirectClose", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Wait 10 minutes.
        /// </summary>
        public static string List_LockWait10Minutes => ResourceManager.GetString("List_LockWait10Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Wait 15 minutes.
        /// </summary>
        public static string List_LockWait15Minutes => ResourceManager.GetString("List_LockWait15Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Wait 30 minutes.
        /// </summary>
        public static string List_LockWait30Minutes => ResourceManager.GetString("List_LockWait30Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Wait 5 minutes.
        /// </summary>
        public static string List_LockWait5Minutes => ResourceManager.GetString("List_LockWait5Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Wait 6 hours.
        /// </summary>
        public static string List_LockWait6Hours => ResourceManager.GetString("List_LockWait6Hours", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Projects and tasks.
        /// </summary>
        public static string List_RecordingModeComplex => ResourceManager.GetString("List_RecordingModeComplex", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Attendance only.
        /// </summary>
        public static string List_RecordingModeOrwell => ResourceManager.GetString("List_RecordingModeOrwell", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Projects only.
        /// </summary>
        public static string List_RecordingModeSimple => ResourceManager.GetString("List_RecordingModeSimple", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Remind after 15 minutes.
        /// </summary>
        public static string List_Remind15Minutes => ResourceManager.GetString("List_Remind15Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Remind after 30 minutes.
        /// </summary>
        public static string List_Remind30Minutes => ResourceManager.GetString("List_Remind30Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Remind after 60 minutes.
        /// </summary>
        public static string List_Remind60Minutes => ResourceManager.GetString("List_Remind60Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The password could not be stored..
        /// </summary>
        public static string RSACrypt_Invalid => ResourceManager.GetString("RSACrypt_Invalid", Culture);
    }
}
