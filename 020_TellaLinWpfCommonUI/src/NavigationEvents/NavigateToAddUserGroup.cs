/*
 * Navigation message for adding a user group. It passes the authentication to the base event,
 * fixes the group type at construction and leaves the group DTO settable.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Wpf.Common.UI.NavigationEvents {
    public class NavigateToAddUserGroup : TpNavigationEvent {
        public NavigateToAddUserGroup(TpAuthentication authentication, GroupType groupType)
            : base(authentication) {
            this.GroupType = groupType;
        }

        public GroupType GroupType { get; private set; }

        public UserGroupDto UserGroup { get; set; }
    }
}
