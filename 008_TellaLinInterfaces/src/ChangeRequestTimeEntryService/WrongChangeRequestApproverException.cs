using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>
  ///   The exception that is thrown when the Approver UserId is not correct.
  /// </summary>
  [System.Serializable]
  public class WrongChangeRequestApproverException : TellaLinException
  {
    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="WrongChangeRequestApproverException" /> class.
    /// </summary>
    public WrongChangeRequestApproverException() : base(ExceptionResources.WrongChangeRequestApprover) { }
  }
}
