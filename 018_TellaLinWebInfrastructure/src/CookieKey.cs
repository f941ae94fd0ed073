namespace TellaLin.Web.Infrastructure
{
    /// <summary>
    /// Cookie Keys used by TP.
    /// </summary>
    public class CookieKey
    {
        /// <summary>
        /// Key for user language.
        /// </summary>
        public const string USER_LANGUAGE = "TpUserLanguage";
    }
}
