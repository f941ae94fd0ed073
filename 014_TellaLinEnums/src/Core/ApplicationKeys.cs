/*
 * Short string codes for the applications and license variants. They are const, so each caller
 * compiles the literal in, and changing a value means rebuilding every assembly that reads it.
 * DATAFOX stands apart under the combinations comment.
 */
namespace TellaLin.Enums.Core
{
    public static class ApplicationKeys
    {
        public const string TELLALIN_PRO = "Tp";
        public const string TELLALIN_ONE = "One";
        public const string TELLALIN_TEN = "Ten";
        public const string TELLALIN_BI = "BI";
        public const string TERMINAL_DIGITAL = "PZE";
        public const string WATCHER_DIGITAL = "WAT";
        public const string STUDIO_DIGITAL = "STU";
        public const string ONLINE_DIGITAL = "ONL";
        public const string TERMINAL_ONLY = "PZL";
        public const string ONLINE_ONLY = "OLL";
        public const string WATCHER_ONLY = "WAL";
        public const string STUDIO_ONLY = "STL";
        public const string DIGITAL = "DIG";
        public const string MANAGEMENT = "MNG";
        //Combinations
        public const string DATAFOX = "DF";
    }
}
