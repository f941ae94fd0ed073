/*
 * Raised when project-user relations cannot be removed; projectNames is a single string inserted
 * into the message as given.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class CantRemoveSelectedProjectUserRelation : TellaLinException {
		public CantRemoveSelectedProjectUserRelation(string projectNames) : base(
			string.Format(ExceptionResources.CantRemoveSelectedProjectUserRelationException, projectNames)) {
		}
	}
}
