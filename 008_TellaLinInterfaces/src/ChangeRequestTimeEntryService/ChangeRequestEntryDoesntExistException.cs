using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>
  ///   The exception that is thrown when a change requested entry, which is to be modified, doesn't exist in
  ///   the database.
  /// </summary>
  [System.Serializable]
  public class ChangeRequestEntryDoesntExistException : TellaLinException
  {
    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="ChangeRequestEntryDoesntExistException" /> class.
    /// </summary>
    public ChangeRequestEntryDoesntExistException() : base(string.Format(ExceptionResources.ChangeRequestEntryDoesntExist)) { }
  }
}
