/*
 * Raised when dependencies block deleting a user group; the resource text passes through
 * string.Format without arguments.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserGroupService {
	[Serializable]
	public class CantDeleteUserGroupBecauseOfDependencies : TellaLinException {
		public CantDeleteUserGroupBecauseOfDependencies() : base(
			string.Format(ExceptionResources.CantDeleteUserGroupBecauseOfDependencies)) {
		}
	}
}
