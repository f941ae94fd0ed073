/*
 * Holds the name a user identifies with, a return URL and the server's logon method. EnrichModel
 * fills in the name the user did not give from select items whose Text is a user name and whose
 * Value is a logon name. ServerLogonMethod and the typed name must be set before EnrichModel is
 * called.
 */
namespace TellaLin.Web.Infrastructure.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using TellaLin.Enums.Configuration;
    using TellaLin.Web.Infrastructure.Controller;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using TellaLin.Web.Infrastructure.Resources;

    [Serializable]
    public class ResetModel<TSessionStore> : BaseModel<TSessionStore>
        where TSessionStore : SessionStoreBase
    {
        public LogonMethod ServerLogonMethod { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        [DataType(DataType.Text)]
        [Display(ResourceType = typeof(Account), Name = "LogonName")]
        public string LogonName { get; set; }

        [DataType(DataType.Text)]
        [Display(ResourceType = typeof(Account), Name = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the return URL.
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Add the selected logon method value and a list of all users.
        /// </summary>
        /// <param name="allUsers"></param>
        public void EnrichModel(IReadOnlyCollection<SelectListItem> allUsers)
        {
            // In LogonName mode the typed UserName is looked up and LogonName filled in; any other
            // method looks up LogonName and fills in UserName.
            if (ServerLogonMethod == LogonMethod.LogonName)
            {
                // Case-insensitive, and the first match wins. Example: "admin" finds the item with
                // Text "Admin" and Value "a1", so LogonName becomes "a1".
                var userName = allUsers.FirstOrDefault(s => s.Text.Equals(UserName, StringComparison.InvariantCultureIgnoreCase));
                // With no match, LogonName keeps its bound value.
                if (userName != null)
                {
                    LogonName = userName.Value;
                }
            }
            else
            {
                var logonName = allUsers.FirstOrDefault(s => s.Value.Equals(LogonName, StringComparison.InvariantCultureIgnoreCase));
                // With no match, UserName keeps its bound value.
                if (logonName != null)
                {
                    UserName = logonName.Text;
                }
            }
        }
    }
}
