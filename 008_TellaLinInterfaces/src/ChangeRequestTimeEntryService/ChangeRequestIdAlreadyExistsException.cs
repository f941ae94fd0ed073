namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  using TellaLin.Module.Infrastructure.Core;

  /// <summary>
  ///   The exception that is thrown when a ChangeRequestId already exists for a given entry.
  /// </summary>
  [System.Serializable] 
  public class ChangeRequestIdAlreadyExistsException : TellaLinException
  {
    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="ChangeRequestIdAlreadyExistsException" /> class.
    /// </summary>
    public ChangeRequestIdAlreadyExistsException() : base(string.Format(
      ExceptionResources.ChangeRequestIdAlreadyExistsException)) { }
  }
}
