namespace PrilaVia.Utils.Logging
{
  using System;

  /// <summary>
  /// Definiert das Interface für die Techlog-Meldungen.
  /// </summary>
  public interface ITechLogService
  {
    /// <summary>
    /// Protokolliert eine Ausnahmemeldung.
    /// </summary>
    void LogException(Type callingClass, Exception exception);

    /// <summary>
    /// Protokolliert eine Meldung über das Ergebnis einer Methode.
    /// </summary>
    void LogMethodResult(Type callingClass, String method, params Object[] result);

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    void LogMethodInvocation(Type callingClass, String method, params Object[] parameter);

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    void LogMethodInvocation(Type callingClass, String method);

    /// <summary>
    /// Protokolliert eine undefine (programmfehler) Meldung.
    /// </summary>
    void LogUndefinedState(Type callingClass, String method, params Object[] state);

    /// <summary>
    /// Protokolliert eine Warnung. 
    /// </summary>
    void LogWarning(Type callingClass, params Object[] value);

    /// <summary>
    /// Protokolliert den Wert eines Feldes.
    /// </summary>
    void LogFieldContent(Type callingClass, String field, Object value);

    /// <summary>
    /// Protokolliert eine Information.
    /// </summary>
    /// <param name="type">Art</param>
    /// <param name="name">Anzuzeigende Information.</param>
    void LogInformation(Type type, params string[] name);

    /// <summary>
    /// Lets trace Verbose events reach the debug level; a null array is ignored by TechLogService.
    /// </summary>
    void LogDebug(Type callingClass, params Object[] value);
    /// <summary>
    /// Used for Error and Critical trace events and for Fail messages.
    /// </summary>
    void LogError(Type callingClass, params Object[] value);
  }
}
