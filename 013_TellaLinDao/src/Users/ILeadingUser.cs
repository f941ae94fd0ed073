/*
 * Declares a leadership link between a leading user and a covered user within a user group, typed
 * by LeaderType.
 */
using TellaLin.Dao.Groups;
using TellaLin.Enums.Groups;

namespace TellaLin.Dao.Users
{
    public interface ILeadingUser
    {
        IUser LeadingUser { get; set; }

        IUser CoveredUser { get; set; }

        IUserGroup Group { get; set; }

        LeaderType LeaderType { get; set; }
    }
}
