/*
 * Raised for a duplicate user group; the name and the group type fill the message, with the type
 * shown by its enum member name.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserGroupService {
	[Serializable]
	public class UserGroupAlreadyExistsException : TellaLinException {
		public UserGroupAlreadyExistsException(string name, GroupType groupType) : base(
			string.Format(ExceptionResources.UserGroupAlreadyExistsException, name, groupType.ToString())) {
		}
	}
}
