/*
 * Raised when a working time model already exists for a profile from a start date, which is shown
 * as a culture-dependent short date.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.WorkModelService {
	[Serializable]
	public class WorkingTimeModelExistsException : TellaLinException {
		public WorkingTimeModelExistsException(string profile, DateTime startAt) :
			base(string.Format(ExceptionResources.WorkingTimeModelExistsException, profile, startAt.ToShortDateString())) {
		}
	}
}
