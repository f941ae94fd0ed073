/*
 * Stands in for a core user in unit tests, adding logon, display, email and code fields to the
 * audit and entity stubs.
 */
using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Implemenation of <see cref="ICoreUser"/> (to use for unit tests)
    /// </summary>
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.AuditEntityStub" />
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.ICoreUser" />
    [Serializable]
    public class CoreUserStub : AuditEntityStub, ICoreUser
    {
        /// <summary>
        /// Maps onto the inherited Id, so both always hold the same Guid, which starts as the
        /// random one EntityStub assigns.
        /// </summary>
        public Guid UserId { get { return Id; } set { Id = value; } }

        public string LogonName { get; set; }

        public string UserName { get; set; }

        public string Email { get; set; }

        public string UserCode { get; set; }

        /// <summary>
        /// Prefers UserName; a null or empty one falls back to LogonName, which may itself be null.
        /// </summary>
        public string ToAuditString()
        {
            if (!string.IsNullOrEmpty(UserName))
            {
                return UserName;
            }
            return LogonName;
        }
    }
}
