namespace TellaLin.Enums.Configuration
{
    /// <summary>
    /// Ordering of task configuration pages
    /// </summary>
    public enum TipResources
    {
        /// <summary>
        /// The only page defined; any new page is added after it.
        /// </summary>
        MonthEndClosing = 0,

    }
}
