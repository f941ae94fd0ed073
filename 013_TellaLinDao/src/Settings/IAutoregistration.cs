using TellaLin.Enums.Users;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for automatic user registration settings
    /// </summary>
    public interface IAutoregistration
    {
        /// <summary>
        /// Autoregistration settings: rights and licensing apply to users created by automatic
        /// registration.
        /// </summary>
        bool IsAutoregistrationAllowed { get; set; }
        UserRights DefaultUserRights { get; set; }
        bool IsAutomaticLicensing { get; set; }
    }
}
