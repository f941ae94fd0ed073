/*
 * Navigation request for editing one user group. The group type is fixed at construction, while
 * UserGroupId and Result stay settable, Result letting the handler return the saved group beside
 * the inherited DialogResult.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditUserGroup
        : TpNavigationEvent
    {
        public NavigateToEditUserGroup(TpAuthentication authentication, GroupType groupType, Guid userGroupId)
           : base(authentication)
        {
            UserGroupId = userGroupId;
            GroupType = groupType;
        }

        public GroupType GroupType { get; }

        public Guid UserGroupId { get; set; }

        public UserGroupDto Result { get; set; }
    }
}
