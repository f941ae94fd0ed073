namespace TellaLin.Web.Infrastructure.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using TellaLin.Web.Infrastructure.Controller;
    using TellaLin.Web.Infrastructure.Resources;

    /// <summary>
    /// A model for user authentication.
    /// </summary>
    [Serializable]
    public class LogonModel<TSessionStore> : ResetModel<TSessionStore>
        where TSessionStore : SessionStoreBase
    {

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Account), Name = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether remember me.
        /// </summary>
        [Display(ResourceType = typeof(Account), Name = "RememberMe")]
        public bool RememberMe { get; set; }
    }
}
