namespace TellaLin.Enums.Configuration {
    /// <summary>
    /// Represents the login method
    /// </summary>
    public enum LogonMethod
    {
        /// <summary>
        /// By default the logon method shows logon name and password, but the logon name is enter by the computer system
        /// </summary>
        EmployeeProposal = 0,
        /// <summary>
        /// The dialog shows a input-field for the logon-name
        /// </summary>
        EmployeeLogonName = 1,
        LogonName = 2,
        LogonNameAndPassword = 3,
        ActiveDirectory = 4,
        Database = 5,
        AzureAD = 6
    }
}
