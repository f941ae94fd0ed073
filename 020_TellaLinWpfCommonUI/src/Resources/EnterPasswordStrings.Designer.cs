namespace TellaLin.Wpf.Common.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class EnterPasswordStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal EnterPasswordStrings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.EnterPasswordStrings", typeof(EnterPasswordStrings).Assembly);

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password => ResourceManager.GetString("Password", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The passwords do not match..
        /// </summary>
        public static string PasswordMustMatch => ResourceManager.GetString("PasswordMustMatch", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Repeat password.
        /// </summary>
        public static string PasswordRetest => ResourceManager.GetString("PasswordRetest", Culture);
    }
}
