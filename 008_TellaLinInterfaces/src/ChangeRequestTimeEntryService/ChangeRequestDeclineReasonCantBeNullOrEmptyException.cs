using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>An exception for giving information about a submission problem.</summary>
  [System.Serializable]
  public class ChangeRequestDeclineReasonCantBeNullOrEmptyException : TellaLinException
  {
    /// <summary>Initializes a new instance.</summary>
    public ChangeRequestDeclineReasonCantBeNullOrEmptyException()
      : base(string.Format(
        ExceptionResources.ChangeRequestDeclineReasonCantBeNull)) { }
  }
}
