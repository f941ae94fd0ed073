using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>
  ///   The exception that is thrown when a approver for a ChangeRequest doesnt have
  ///   sufficient rigths.
  /// </summary>
  [System.Serializable]
  public class ApproverHasNotSufficientRigthsException : TellaLinException
  {
    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="ApproverHasNotSufficientRigthsException" /> class.
    /// </summary>
    public ApproverHasNotSufficientRigthsException() : base(ExceptionResources.ApproverHasNotCorrectRigths) { }
  }
}
