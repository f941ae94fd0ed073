/*
 * Raised when a filter with the given name already exists; the name fills the localized resource
 * text.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryFilterService {
	[Serializable]
	public class FilterWithSameNameAlreadyExistsException : TellaLinException {
		public FilterWithSameNameAlreadyExistsException(string filterName) : base(
			string.Format(ExceptionResources.FilterWithSameNameAlreadyExistsException, filterName)) {
		}
	}
}
