using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.Core
{
  /// <summary>A user doesn't have the rights for an action.</summary>
  [System.Serializable]
  public class NoSufficientRightsException : TellaLinException
  {
    /// <summary>
    /// Takes no arguments, so the message never names the user or the refused action.
    /// </summary>
    public NoSufficientRightsException() : base(ExceptionResources.NoSufficientRightsException) { }
  }
}
