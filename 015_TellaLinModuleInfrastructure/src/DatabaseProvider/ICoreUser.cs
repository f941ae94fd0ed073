using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// User identity that is audited itself and gives its own audit text; UserId is kept apart from
    /// the Id inherited from IEntity.
    /// </summary>
    public interface ICoreUser : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// User id.
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// User logon name.
        /// </summary>
        string LogonName { get; set; }

        /// <summary>
        /// Firstname + Lastname of the user.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Users email address.
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// A desired userCode.
        /// </summary>
        string UserCode { get; set; }
    }
}
