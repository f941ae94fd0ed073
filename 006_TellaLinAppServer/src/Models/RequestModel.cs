/*
 * Serializable form model for a request holding the requester's name, company, optional customer
 * reference number, email and phone; all but CustomerRefNr are Required, with labels from the
 * Requests resources.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
    [Serializable]
    public class RequestModel : BaseModel<SessionStore>
    {
        [Required]
        [Display(ResourceType = typeof (Requests), Name = "FullName")]
        public string FullName { get; set; }

        [Required]
        [Display(ResourceType = typeof (Requests), Name = "Company")]
        public string Company { get; set; }

        [Display(ResourceType = typeof (Requests), Name = "CustomerRefNr")]
        public string CustomerRefNr { get; set; }

        /// <summary>
        /// Email is only required here; no attribute checks its format.
        /// </summary>
        [Required]
        [Display(ResourceType = typeof (Requests), Name = "Email")]
        public string Email { get; set; }

        [Required]
        [Display(ResourceType = typeof (Requests), Name = "Phone")]
        public string Phone { get; set; }
    }
}
