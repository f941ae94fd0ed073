/*
 * Chooses the message by booking type: Duration selects the duration-not-allowed text and every
 * other value the timed-entry text, each filled with the project name.
 */
using System;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class BookingTypeException : TellaLinException {
		public BookingTypeException(BookingType bookingType, string projectName) :
			base(string.Format(bookingType == BookingType.Duration
				? ExceptionResources.DurationEntryNotAllowed
				: ExceptionResources.TimedEntryNotAllowed, projectName)) {
		}
	}
}
