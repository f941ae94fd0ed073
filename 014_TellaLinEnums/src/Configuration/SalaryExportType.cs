using TellaLin.Enums.Core;

namespace TellaLin.Enums.Configuration {
    /// <summary>
    /// The different export types. Each company has another view of a payout (Catch-up, floating, simple).
    /// </summary>
    public enum SalaryExportType
    {
        /// <summary>
        /// Zero is the default payout view when nothing has been stored.
        /// </summary>
        SimplePayout = 0,
        SubsequentPayout = 1,
        FloatingPayout = 2
    }
}
