using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.Core
{
  /// <summary>A method should be called, but the service isn't available.</summary>
  [System.Serializable]
  public class MethodNotAvailableException : TellaLinException
  {
    /// <summary>Initializes a new instance of the "MethodNotAvailableException".</summary>
    /// <param name="method">Name of the method.</param>
    /// <param name="stateName">Name of the state variable, i.e. IsInitialized.</param>
    /// <param name="currentValue">Current value of the state variable.</param>
    public MethodNotAvailableException(string method, string stateName, object currentValue)
      : base(string.Format(ExceptionResources.MethodNotAvailableException, method, stateName, currentValue)) { }
  }
}
