namespace TellaLin.Interfaces.Core
{
  /// <summary>Handler which is called when the connection to the database failed.</summary>
  /// <param name="connection">Connection string which is used for database access.</param>
  /// <param name="exception">The exception that occurred caused the lost of the connection.</param>
  /// <param name="autoResetEvent">The synchronization event for background services which occur at this state.</param>
  /// <returns>True if a synchronisation of services shall be reinitiated after reconnection of the database.</returns>
  public delegate bool ConnectionFailed(
    string connection,
    System.Exception exception,
    System.Threading.AutoResetEvent autoResetEvent);

  /// <summary>Base interface for all services, which describes the connection state event handling.</summary>
  public interface ITellaLinService
  {
    /// <summary>Gets or sets the handler for connection failure.</summary>
    /// <value>The handler for connection failure.</value>
    ConnectionFailed OnConnectionFailed { get; set; }
  }
}
