/*
 * View model for one license, derived from BaseModel<SessionStore>. The license type is not stored
 * but derived from AppKey; its setter discards any value, so binding cannot change it. FreeKeys
 * and DeleteMessage are likewise computed on each read from the other properties.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
    public class LicenseModel : BaseModel<SessionStore>
    {
        public string Error { get; set; }

        public string Id { get; set; }

        public bool IsNew { get; set; }

        [Required(ErrorMessageResourceType = typeof (Resources.Common), ErrorMessageResourceName = "Required")]
        [Display(ResourceType = typeof (Licenses), Name = "LicenseType")]
        public string LicenseType
        {
            get
            {
                // Maps each known short app key to a fixed product label, e.g. "STU" to
                // "Studio/Digital". Matching is case-sensitive, and any other key, including null,
                // yields Licenses.TypeUnknown.
                switch (AppKey)
                {
                    case "Tp":
                        return "PRO";

                    case "ONL":
                        return "Online/Digital";

                    case "STU":
                        return "Studio/Digital";

                    case "PZE":
                        return "Terminal/Digital";

                    case "PZL":
                        return "Terminal";

                    case "WAT":
                        return "Watcher/Digital";

                    case "BI":
                        return "BI";

                    case "OLL":
                        return "Online";

                    case "WAL":
                        return "Watcher";

                    case "STL":
                        return "Studio";

                    case "DIG":
                        return "Digital";

                    case "MNG":
                        return "Management";

                    default:
                        return Licenses.TypeUnknown;
                }
            }
            // Assigned values are discarded, so the AppKey lookup above stays the only source of
            // the type.
            set { }
        }

        public string AppKey { get; set; }

        [Required(ErrorMessageResourceType = typeof (Resources.Common), ErrorMessageResourceName = "Required")]
        [Display(ResourceType = typeof (Licenses), Name = "LicensedFor")]
        public string LicensedFor { get; set; }

        [Required(ErrorMessageResourceType = typeof (Resources.Common), ErrorMessageResourceName = "Required")]
        [Display(ResourceType = typeof (Licenses), Name = "LicenseCode")]
        public string LicenseCode { get; set; }

        [Display(ResourceType = typeof (Licenses), Name = "CountKeys")]
        public int CountKeys { get; set; }

        [Display(ResourceType = typeof (Licenses), Name = "UsedKeys")]
        public int UsedKeys { get; set; }

        [Display(ResourceType = typeof (Licenses), Name = "FreeKeys")]
        public int FreeKeys
        {
            // Not clamped: with CountKeys 5 and UsedKeys 7 this yields -2.
            get { return CountKeys - UsedKeys; }
        }

        [Display(ResourceType = typeof (Licenses), Name = "ValidUntil")]
        public string ValidUntil { get; set; }

        [Display(ResourceType = typeof (Licenses), Name = "ValidForVersion")]
        public string ValidForVersion { get; set; }

        public bool IsLicenseValid { get; set; }

        public string DeleteMessage
        {
            // Fills the DeleteMessage resource with the derived type label and LicensedFor as its
            // two arguments.
            get { return string.Format(Licenses.DeleteMessage, LicenseType, LicensedFor); }
        }
    }
}
