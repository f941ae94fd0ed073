using System;
using System.Security.Principal;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Security
{
    /// <summary>
    /// Represents a TellaLin identity. This identity describes the user which is logged in.
    /// </summary>
    [Serializable]
    public class TellaLinIdentity : GenericIdentity
    {
        /// <summary>
        /// Holds a CoreUserStub filled at construction, so later changes to the source ICoreUser do
        /// not reach this identity.
        /// </summary>
        private readonly ICoreUser user;

        /// <summary>
        /// Initializes a new instance of the <see cref="TellaLinIdentity"/> class.
        /// </summary>
        /// <param name="userIdentity">Identity.</param>
        public TellaLinIdentity(ICoreUser userIdentity)
            : base(userIdentity.LogonName)
        {
            // The base GenericIdentity takes LogonName as the name and throws
            // ArgumentNullException when it is null.
            user = new CoreUserStub
                       {
                           UserId = userIdentity.UserId,
                           UserName = userIdentity.UserName,
                           LogonName = userIdentity.LogonName,
                           Email = userIdentity.Email,
                           UserCode = userIdentity.UserCode
                       };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TellaLinIdentity"/> class.
        /// </summary>
        /// <param name="userIdentity">Identity.</param>
        /// <param name="logon">The logon.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="email">The email.</param>
        /// <param name="userCode">The user code.</param>
        public TellaLinIdentity(Guid userIdentity, string logon, string userName, string email = null, string userCode = null)
            : base(logon)
        {
            user = new CoreUserStub
            {
                UserId = userIdentity,
                UserName = userName,
                LogonName = logon,
                Email = email,
                UserCode = userCode
            };
        }

        /// <summary>
        /// Rebuilds the identity from the stored user fields only. Claims added to this instance
        /// after construction are not carried into the copy.
        /// </summary>
        public override System.Security.Claims.ClaimsIdentity Clone()
        {
            return new TellaLinIdentity(user);
        }

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Guid UserId { get { return user.UserId; } }

        public string LogonName { get { return user.LogonName; } }

        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <value>The user.</value>
        public ICoreUser IdentityUser { get { return user; } }
    }
}
