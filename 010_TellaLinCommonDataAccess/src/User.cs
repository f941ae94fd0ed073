/*
 * User entity stored in TP_ANWENDER, with its columns named through PropertyName attributes and
 * the Id and audit data inherited from AuditEntity.
 */
using System;
using System.ComponentModel;

using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

using PrilaVia.Data;

namespace TellaLin.Common.DataAccess
{
    [Serializable]
    [Table("TP_ANWENDER")]
    public class User : AuditEntity, ICoreUser
    {
        #region Id

        private string logonName;

        /// <summary>
        /// This alias of the inherited Id is excluded from column mapping.
        /// </summary>
        [Ignore]
        public Guid UserId
        {
            get { return Id; }
            set { Id = value; }
        }
        #endregion

        #region Field

        [PropertyName("LOGON")]
        public string LogonName
        {
            get { return logonName; }
            // Logon names are stored in lower case, so "JDoe" is kept as "jdoe".
            set { logonName = value.ToLower(); }
        }

        [PropertyName("USERNAME")]
        public string UserName { get; set; }

        [PropertyName("EMAIL")]
        [PropertyLength(255)]
        public string Email { get; set; }

        [DefaultValue(UserRights.None)]
        public UserRights Rights { get; set; }

        [PropertyName("INT_CODE")]
        [PropertyLength(32)]
        public string UserCode { get; set; }

        #endregion

        #region Constructor
        public User() : base()
        {
        }

        #endregion

        /// <summary>
        /// Returns a new, empty User, not a copy of this one.
        /// </summary>
        public override IValueObject CreateNewObject()
        {
            return new User();
        }

        /// <summary>
        /// The audit label prefers UserName and falls back to LogonName when UserName is null or
        /// empty.
        /// </summary>
        public string ToAuditString()
        {
			if (!string.IsNullOrEmpty(UserName))
				return UserName;
			else
				return LogonName;
        }
    }
}
