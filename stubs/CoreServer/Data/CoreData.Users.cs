// Stand-in for the product's core server (not in these files): the user table of its database,
// kept in the stand-in's data file (see CoreStore).
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using TellaLin.Enums.Users;

    public partial class CoreData
    {
        /// <summary>The tenant's user profiles.</summary>
        public List<UserRecord> Users { get; set; } = new List<UserRecord>();
    }

    /// <summary>
    /// One user profile as the stand-in stores it. Names follow the contracts' DTOs, so the
    /// mappings copy them by name (see MappingDefinitions).
    /// </summary>
    public class UserRecord
    {
        public Guid Id { get; set; }

        public string LogonName { get; set; }

        /// <summary>MD5 hex of the password, as TellaLinInstance.CreatePasswordHash makes it; null when none is set.</summary>
        public string Md5PassHash { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>Display name ("first last").</summary>
        public string UserName { get; set; }

        public string Email { get; set; }

        /// <summary>Language of the user, e.g. "de".</summary>
        public string Culture { get; set; }

        public UserRights Rights { get; set; }

        public bool IsActive { get; set; } = true;

        public bool IsDeleted { get; set; }

        public DateTime? DateOfJoining { get; set; }

        public DateTime? DateOfLeaving { get; set; }

        public string PersonnelNumber { get; set; }

        public string UserCode { get; set; }

        public string TimeZone { get; set; }

        public UserAccountType UserAccountType { get; set; } = UserAccountType.UserAccount;

        public string OAuth2UserId { get; set; }

        public string OAuth2Provider { get; set; }

        /// <summary>Profile picture as PNG; null when the user has none.</summary>
        public byte[] ProfileImage { get; set; }

        [JsonIgnore]
        public string SaveAsName => string.IsNullOrEmpty(UserName) ? LogonName : UserName;

        /// <summary>Active: not deleted, flagged active and not past the leaving date.</summary>
        public bool IsActiveOn(DateTime day) => !IsDeleted && IsActive && (DateOfLeaving == null || DateOfLeaving.Value.Date >= day.Date);
    }
}
