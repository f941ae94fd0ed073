using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Constants utilized at different places.
    /// </summary>
    public static class TpConst
    {
        /// <summary>
        /// Default user ID representing the Admin user
        /// </summary>
        public const string IT_SUPPORT_ID = "277B45D9-5DF0-4C21-A57C-A29FA5FC7BB2";

        /// <summary>
        /// Current expected database version
        /// </summary>
        public const double DATABASE_VERSION = 6.30;
    }

    /// <summary>
    /// Database types the application can connect to.
    /// </summary>
    public enum TpDatabaseType
    {
        /// <summary>
        /// Database type is not defined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Database is of type access 97, access 2000+.
        /// </summary>
        Access = 1,

        /// <summary>
        /// Database is of type sql server.
        /// </summary>
        SqlServer = 2,

        /// <summary>
        /// Database is accessed over web service.
        /// </summary>
        WebService = 4
    }

    /// <summary>
    /// Connection to a users database.
    /// </summary>
    public interface ITellaLinConnection : IEntity
    {
        /// <summary>
        /// Database type the is this connection is assign to.
        /// </summary>
        TpDatabaseType TpDatabaseType { get; set; }

        /// <summary>
        /// Connection string utilized to establish communication to database.
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// The users id.
        /// </summary>
        Guid CurrentUserId { get; set; }

        /// <summary>
        /// The users logon name.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// The users database version.
        /// </summary>
        double DatabaseVersion { get; set; }

        /// <summary>
        /// The users physical database version.
        /// </summary>
        double PhysicalDatabaseVersion { get; set; }

        /// <summary>
        /// The currently pulled server version.
        /// </summary>
        string ServerVersion { get; set; }

        /// <summary>
        /// The pulled server version majorized, on database query, pulled.
        /// </summary>
        int MajorServerVersion { get; }

        /// <summary>
        /// Password each time needed.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Flags whether connection is empty or not.
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// Identifier needed to identify the connection.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Display name of the connection in its hardened form, next to DisplayName.
        /// </summary>
        string HardenedDisplayName { get; }

        /// <summary>
        /// Key of the application who uses the connection.
        /// </summary>
        string ApplicationKey { get; set; }

        /// <summary>
        /// Server host of a SqlServer connection.
        /// </summary>
        string ServerName { get; set; }

        /// <summary>
        /// Database name on that server.
        /// </summary>
        string DatabaseName { get; set; }

        /// <summary>
        /// When true, the connection uses integrated security rather than a user and password.
        /// </summary>
        bool TrustedConnection { get; set; }

        /// <summary>
        /// Database file path, as used by Access connections.
        /// </summary>
        string DatabaseFile { get; set; }

        /// <summary>
        /// ODBC data source name.
        /// </summary>
        string DsnName { get; set; }

        /// <summary>
        /// Alias under which the database is known.
        /// </summary>
        string DbAlias { get; set; }

        /// <summary>
        /// Web service address given for a WebService connection.
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Full address derived from Url; ExtendWebServiceUrl decides whether the default endpoint
        /// is added.
        /// </summary>
        string QualifiedUrl { get; }

        /// <summary>
        /// Password of the user account, held apart from the Password property.
        /// </summary>
        string UserPassword { get; set; }

        /// <summary>
        /// Indicates that the Qualified connection uses the default endpoint
        /// </summary>
        bool ExtendWebServiceUrl { get; set; }

        /// <summary>
        /// Creates a new instance of this interface with the exact same values.
        /// </summary>
        ITellaLinConnection Copy();
    }
}
