using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Licensing
{
    /// <summary>
    /// Model interface for upgrade version, which is send via email
    /// </summary>
    public interface IRequestUpgradeOffer : IEntity
    {
        /// <summary>
        /// User fullname
        /// </summary>
        string FullName { get; set; }

        /// <summary>
        /// User company
        /// </summary>
        string Company { get; set; }

        /// <summary>
        /// User email
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// User phone number
        /// </summary>
        string Phone { get; set; }
    }
}
