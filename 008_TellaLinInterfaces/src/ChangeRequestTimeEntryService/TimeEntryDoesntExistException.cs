using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>
  ///   The exception that is thrown when a time entry, which is to be modified, doesn't exist in
  ///   the database.
  /// </summary>
  [System.Serializable]
  public class TimeEntryDoesntExistException : TellaLinException
  {
    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="TimeEntryDoesntExistException" /> class.
    /// </summary>
    public TimeEntryDoesntExistException(DateTime date) : base(string.Format(ExceptionResources.TimeEntryDoesntExist, date.Date)) { }
  }
}
