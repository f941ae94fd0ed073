using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Xml.Serialization;

using PrilaVia.Utils.IoC;

using TellaLin.Dao.Users;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Security
{
    /// <summary>
    /// Represents a TellaLin principal. This one has props like LogonName and UserRights.
    /// </summary>
    [Serializable]
    public class TellaLinPrincipal : MarshalByRefObject, IPrincipal, ICloneable
    {
        /// <summary>
        /// Not serialized, so after binary deserialization Identity is null until it is set again.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private TellaLinIdentity identity;

        private IUser logonUser;
        private HashSet<string> logonUserFunctions;

        /// <summary>
        /// Initializes a new instance of the <see cref="TellaLinPrincipal"/> class.
        /// </summary>
        /// <param name="logonUserParam">The logon user param.</param>
        /// <param name="customerToken">The customer token.</param>
        /// <param name="origin">The origin.</param>
        /// <param name="userFunctions">The user functions.</param>
        /// <param name="identityParam">The identity param.</param>
        public TellaLinPrincipal(IUser logonUserParam, string customerToken, string origin, IEnumerable<string> userFunctions, TellaLinIdentity identityParam)
        {
            CustomerToken = customerToken;
            Origin = origin;
            identity = identityParam;
            logonUser = new UserStub
            {
                Id = logonUserParam.Id,
                LogonName = logonUserParam.LogonName,
                UserName = logonUserParam.UserName,
                UserAccountType = logonUserParam.UserAccountType,
                Rights = logonUserParam.Rights
            };

            // A null userFunctions gives an empty set here. SetLogonUser and DowngradePrincipal
            // throw ArgumentNullException on null instead.
            this.logonUserFunctions = userFunctions != null ? new HashSet<string>(userFunctions) : new HashSet<string>();
        }

        public object Clone()
        {
            // The constructor copies the user into a new UserStub and the functions into a new
            // set, so the clone shares neither with this principal.
            return new TellaLinPrincipal(logonUser, CustomerToken, Origin, logonUserFunctions, identity?.Clone() as TellaLinIdentity);
        }

        public string CustomerToken { get; }

        public string Origin { get; }

        /// <summary>
        /// A null logon user gives false. A role string that parses as a UserRights name or number
        /// is logged as a warning and gives false. Any other string is looked up among the logon
        /// user's functions.
        /// </summary>
        public bool IsInRole(string role)
        {
            if (logonUser == null)
            {
                return false;
            }

            if (!Enum.TryParse(role, out UserRights userRight))
            {
                return LogonUserFunctions.Contains(role);
            }

            IoC.TechLogService.LogWarning(GetType(), $"IsInRole {role} does not exists.");
            return false;
        }

        public bool IsInRole(UserRights role)
        {
            return IsInRole(role.ToString());
        }

        [XmlIgnore]
        public IIdentity Identity
        {
            get { return identity; }
            // Anything that is not a TellaLinIdentity, including another IIdentity, is stored as
            // null.
            set { identity = value as TellaLinIdentity; }
        }

        /// <summary>
        /// Gets the logon user id.
        /// </summary>
        /// <value>The logon user id.</value>
        public Guid LogonUserId
        {
            get { return logonUser?.Id ?? Guid.Empty; }
        }

        /// <summary>
        /// This can be used to fetch a new user from the DB.
        /// </summary>
        /// <param name="logonUserParam">The logon user param.</param>
        public void SetLogonUser(IUser logonUserParam, IEnumerable<string> userFunctions)
        {
            logonUser = new UserStub
            {
                Id = logonUserParam.Id,
                LogonName = logonUserParam.LogonName,
                UserName = logonUserParam.UserName,
                UserAccountType = logonUserParam.UserAccountType,
                Rights = logonUserParam.Rights
            };

            this.logonUserFunctions = new HashSet<string>(userFunctions);
        }

        /// <summary>
        /// Returns the live set, so changes made by callers alter this principal's functions.
        /// </summary>
        public HashSet<string> LogonUserFunctions
        {
            get
            {
                return logonUserFunctions;
            }
        }

        #region TellaLinPrincipal implementation

        /// <summary>
        /// Gets the name of the logon.
        /// </summary>
        /// <value>The name of the logon.</value>
        public string LogonName
        {
            get { return logonUser == null ? string.Empty : logonUser.LogonName; }
        }

        public string UserName
        {
            get { return logonUser == null ? string.Empty : logonUser.UserName; }
        }

        /// <summary>
        /// Gets the user rights.
        /// </summary>
        /// <value>The user rights.</value>
        public UserRights UserRights
        {
            // Without a logon user this returns UserRights.None (-10), which differs from
            // default(UserRights).
            get { return logonUser?.Rights ?? UserRights.None; }
        }

        public bool IsTechnicalAccount => logonUser != null && logonUser.UserAccountType == UserAccountType.TechincalAccount;

        #endregion

        /// <summary>
        /// The new rights may not be larger than the current ones by enum value. A larger value
        /// throws before anything changes. Only this principal's own UserStub copy is changed, not
        /// the IUser given at construction, and a logon user must be present.
        /// </summary>
        public void DowngradePrincipal(UserRights rights, IEnumerable<string> userFunctions)
        {
            if (this.logonUser.Rights < rights)
            {
                throw new ArgumentException("You can only downgrade the rights of a principal.", "rights");
            }

            this.logonUser.Rights = rights;
            this.logonUserFunctions = (new HashSet<string>(userFunctions));
        }
    }
}
