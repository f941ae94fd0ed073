namespace PrilaVia.Utils.Logging
{
  using System;
  using System.Diagnostics;
  using log4net;

  public class TechLogService : ITechLogService
  {
    private readonly ILog log = LogManager.GetLogger(typeof(TechLogService));

    private ILog Log
    {
      [DebuggerStepThrough]
      get { return log; }
    }

    /// <summary>
    /// Protokolliert eine Ausnahmemeldung.
    /// </summary>
    public void LogException(Type callingClass, Exception exception)
    {
      if (exception == null)
        return;

      // The full type name decides the log level below: security exceptions warn, listed prefixes
      // warn, other "TellaLin." types are errors, everything else is fatal.
      var exceptionTypeName = exception.GetType().FullName;

      switch (exception)
      {
        case System.Security.SecurityException _:
          if (Log.IsWarnEnabled)
          {
            // Diesen Ausahmefehler nur als Warnung melden
            Log.Warn(callingClass.Name + "\t: Security ", exception);
          }

          break;
        default:
          // The test is by type-name prefix: exceptions from these namespaces are treated as
          // expected faults and logged as warnings without a stack trace.
          if (exceptionTypeName != null && (exceptionTypeName.StartsWith("TellaLin.Interfaces") || exceptionTypeName.StartsWith("System.ServiceModel.FaultException")))
          {
            if (Log.IsWarnEnabled)
            {
              // Der Nutzer oder auch das BusinessFramework haften meine Ausnahmemeldung verursacht
              // Erlaubt ist hier keine Stack-Trace
              Log.Warn(callingClass.Name, exception);
            }
          }
          else if (exceptionTypeName != null && exceptionTypeName.StartsWith("TellaLin."))
          {
            if (Log.IsErrorEnabled)
            {
              // Diese Meldungen kommen aus und werden auch vom BusinessFramework verwaltet!
              Log.Error(callingClass.Name, exception);

              // Quell-Code der Meldung kann fuer die Fehlersuche notwendig sein
              Log.Error(Environment.NewLine + new StackTrace()?.ToString());
            }
          }
          else
          {
            if (Log.IsFatalEnabled)
            {
              // Das ist ein Code Fehler (nicht meiner)
              Log.Fatal(callingClass.Name, exception);

              // Quell-Code der Meldung kann fuer die Fehlersuche notwendig sein
              Log.Fatal(Environment.NewLine + new StackTrace()?.ToString());
            }
          }

          break;
      }
    }

    /// <summary>
    /// Protokolliert das Ergebnis einer Methode.
    /// </summary>
    public void LogMethodResult(Type callingClass, String method, params Object[] result)
    {
      if (!Log.IsDebugEnabled)
        return;

      Log.Debug(callingClass.Name + "\t: result of method " + method + " = (" + ParamsToString(result) + ")");
    }

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    public void LogMethodInvocation(Type callingClass, String method, params Object[] parameter)
    {
      if (!Log.IsDebugEnabled)
        return;

      Log.Debug(parameter != null 
        ? callingClass.Name + "\t: invoke method " + method + " (" + ParamsToString(parameter) + ")" 
        : callingClass.Name + "\t: invoke method " + method);
    }

    /// <summary>
    /// Display Paramters.
    /// </summary>
    private static string ParamsToString(Object[] parameter)
    {
      var text = String.Empty;
      // Throws on a null array; callers that can pass null check for it first.
      foreach (var t in parameter)
      {
        text += (t != null ? t.ToString() : "null") + " ";
      }

      return text;
    }

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    public void LogMethodInvocation(Type callingClass, String method)
    {
      // Passing null selects the message form without a parameter list in the overload above.
      LogMethodInvocation(callingClass, method, null);
    }

    /// <summary>
    /// Protokolliert eine undefine (programmfehler) Meldung.
    /// </summary>
    public void LogUndefinedState(Type callingClass, String method, params Object[] state)
    {
      if (!Log.IsErrorEnabled)
        return;

      Log.Error(state != null
        ? callingClass.Name + "\t: Undefined state in method " + method + " = " + ParamsToString(state)
        : callingClass.Name + "\t: Undefined state in method " + method);

      // This method always throws once error logging is enabled; with error logging disabled it
      // returns without throwing, so callers see different behaviour depending on the log level.
      throw new ArgumentOutOfRangeException(method, state != null ? state.ToString() : "-");
    }

    /// <summary>
    /// Protokolliert eine Warnung. 
    /// </summary>
    public void LogWarning(Type callingClass, params Object[] value)
    {
      if (!Log.IsWarnEnabled)
        return;

      // A null value array logs nothing rather than an empty warning.
      if (value != null)
        Log.Warn(callingClass.Name + "\t: Warning, " + ParamsToString(value));
    }

    public void LogError(Type callingClass, params object[] value)
    {
      if (!Log.IsErrorEnabled)
        return;

      if (value != null)
        Log.Error(callingClass.Name + "\t: Error, " + ParamsToString(value));
    }

    /// <summary>
    /// Protokolliert den Wert eines Feldes.
    /// </summary>
    public void LogFieldContent(Type callingClass, String field, Object value)
    {
      if (!Log.IsDebugEnabled)
        return;

      Log.Debug(value != null
        ? callingClass.Name + "\t: Field, " + field + " = " + value.ToString()
        : callingClass.Name + "\t: Field, " + field + " = null");
    }

    public void LogInformation(Type callingClass, params String[] parameters)
    {
      if (!Log.IsInfoEnabled)
        return;

      // Unlike the other methods, parameters is not checked for null; String.Join throws on a null
      // array.
      Log.Info(callingClass.Name + "\t" + String.Join(" ", parameters));
    }

    public void LogDebug(Type callingClass, params object[] value)
    {
      if (!Log.IsDebugEnabled)
        return;

      if (value != null)
        Log.Debug(callingClass.Name + "\t: Debug, " + ParamsToString(value));
    }
  }
}
