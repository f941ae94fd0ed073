namespace TellaLin.Enums.Customers {
    /// <summary>
    /// Synchronisation type of time sheets
    /// </summary>
    public enum SyncTimeSheetFlags {
        /// <summary>
        /// Undefined (0) and None (1) are separate states; the sync directions are 2 and 4, so they
        /// could be combined as bits, but the enum is not marked Flags.
        /// </summary>
        Undefined = 0,
        None = 1,
        SyncToSender = 2,
        SyncToReceiver = 4
    }
}
