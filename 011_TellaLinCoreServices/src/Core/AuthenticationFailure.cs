namespace TellaLin.Core.Services.Core
{
    /// <summary>
    /// Values are explicit and consecutive from 0x0000 to 0x0012; clients may hold these numbers,
    /// so existing values must keep their numbers and new codes go at the end.
    /// </summary>
    public enum AuthenticationFailure
    {
        /// <summary>
        /// Zero is also the default of this enum, so an unset failure reads as UnexpectedException.
        /// </summary>
        UnexpectedException = 0x0000,

        NoDatabaseConnection = 0x0001,

        NoRemoteConnection = 0x0002,

        UserProfileNotFound = 0x0003,

        IncorrectPassword = 0x0004,
        IdentityProfileNotFound = 0x0005,
        PasswordRequired = 0x0006,

        /* db / client setup */
        OldDatabaseVersion = 0x0007,
        TellaLinOutdated = 0x0008,

        NoLogonName = 0x0009,

        /// <summary>Wenn die Person nicht dem Profil zugeordnet ist. </summary>
        DataBelongsToDifferentProfile = 0x000A,
        InsufficientRightsToMigrateDatabase = 0x000B,
        NotInCoverage = 0x000C,
        InsufficientRights = 0x000D,

        /* Windows Authentication lib */
        /// <summary> Kein Windows-Principal vorhanden. </summary>
        NoWindowsPrincipal = 0x000E,
        /// <summary> Wenn der TellaLin Server nicht Authorisierungsrechte zur Windows Domain besitzt. </summary>
        ServerNotInDomain = 0x000F,

        /* Local user store */
        /// <summary> User gesperrt. </summary>
        UserLockedOut = 0x0010,

        PasswordLogonDenied = 0x0011,

        WrongTellaLinClient = 0x0012,

        /// <summary>No failure.</summary>
        None = 0x0013,
    }
}
