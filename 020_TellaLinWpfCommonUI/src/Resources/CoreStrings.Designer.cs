namespace TellaLin.Wpf.Common.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class CoreStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal CoreStrings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.CoreStrings", typeof(CoreStrings).Assembly);

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel => ResourceManager.GetString("Cancel", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The server could not be reached. Please try again later..
        /// </summary>
        public static string Error_WebService => ResourceManager.GetString("Error_WebService", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The file {0} was not found..
        /// </summary>
        public static string FileNotFound => ResourceManager.GetString("FileNotFound", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The call to the server failed..
        /// </summary>
        public static string GenericServiceCallError => ResourceManager.GetString("GenericServiceCallError", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Select columns....
        /// </summary>
        public static string GridColumnSelection => ResourceManager.GetString("GridColumnSelection", Culture);

        /// <summary>
        ///   Looks up a localized string similar to No user profile belongs to this identity..
        /// </summary>
        public static string IdentityProfileNotFound => ResourceManager.GetString("IdentityProfileNotFound", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The password is incorrect..
        /// </summary>
        public static string IncorrectPassword => ResourceManager.GetString("IncorrectPassword", Culture);

        /// <summary>
        ///   Looks up a localized string similar to You do not have the rights for this action..
        /// </summary>
        public static string InsufficientRights => ResourceManager.GetString("InsufficientRights", Culture);

        /// <summary>
        ///   Looks up a localized string similar to You do not have the rights to update the database..
        /// </summary>
        public static string InsufficientRightsToMigrateDatabase => ResourceManager.GetString("InsufficientRightsToMigrateDatabase", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The licence has expired..
        /// </summary>
        public static string LicenseExpired => ResourceManager.GetString("LicenseExpired", Culture);

        /// <summary>
        ///   Looks up a localized string similar to {0} must be filled in..
        /// </summary>
        public static string MandatoryField => ResourceManager.GetString("MandatoryField", Culture);

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string No => ResourceManager.GetString("No", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The database cannot be reached..
        /// </summary>
        public static string NoDatabaseConnection => ResourceManager.GetString("NoDatabaseConnection", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Please enter a logon name..
        /// </summary>
        public static string NoLogonName => ResourceManager.GetString("NoLogonName", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The application server cannot be reached..
        /// </summary>
        public static string NoRemoteConnection => ResourceManager.GetString("NoRemoteConnection", Culture);

        /// <summary>
        ///   Looks up a localized string similar to No user licence is left..
        /// </summary>
        public static string NoUserLicenseLeft => ResourceManager.GetString("NoUserLicenseLeft", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Your user profile is not covered by the licence..
        /// </summary>
        public static string NotInCoverage => ResourceManager.GetString("NotInCoverage", Culture);

        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string Ok => ResourceManager.GetString("Ok", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The database version is out of date..
        /// </summary>
        public static string OldDatabaseVersion => ResourceManager.GetString("OldDatabaseVersion", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Please enter your password..
        /// </summary>
        public static string PasswordRequired => ResourceManager.GetString("PasswordRequired", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string Refresh => ResourceManager.GetString("Refresh", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Reset table layout.
        /// </summary>
        public static string ResetGridLayoutMenu => ResourceManager.GetString("ResetGridLayoutMenu", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Reset the column layout of the tables on this page?.
        /// </summary>
        public static string ResetGridLayoutQuestion => ResourceManager.GetString("ResetGridLayoutQuestion", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Reset table layout.
        /// </summary>
        public static string ResetGridLayoutTitle => ResourceManager.GetString("ResetGridLayoutTitle", Culture);

        /// <summary>
        ///   Looks up a localized string similar to h.
        /// </summary>
        public static string Shortcut_Hours => ResourceManager.GetString("Shortcut_Hours", Culture);

        /// <summary>
        ///   Looks up a localized string similar to min.
        /// </summary>
        public static string Shortcut_Minutes => ResourceManager.GetString("Shortcut_Minutes", Culture);

        /// <summary>
        ///   Looks up a localized string similar to This TellaLin version is out of date. Please update it..
        /// </summary>
        public static string TellaLinOutdated => ResourceManager.GetString("TellaLinOutdated", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The trial licence has expired..
        /// </summary>
        public static string TestLicenseExpired => ResourceManager.GetString("TestLicenseExpired", Culture);

        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string Time_Empty => ResourceManager.GetString("Time_Empty", Culture);

        /// <summary>
        ///   Looks up a localized string similar to &lt; 1min.
        /// </summary>
        public static string Time_Less => ResourceManager.GetString("Time_Less", Culture);

        /// <summary>
        ///   Looks up a localized string similar to The user profile was not found..
        /// </summary>
        public static string UserProfileNotFound => ResourceManager.GetString("UserProfileNotFound", Culture);

        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string ViewMenu => ResourceManager.GetString("ViewMenu", Culture);

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string Yes => ResourceManager.GetString("Yes", Culture);
    }
}
