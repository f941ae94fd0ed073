namespace PrilaVia.Utils.Logging
{
  using System;
  using System.Linq;

  public class ConsoleLogService : ITechLogService
  {
    /// <summary>
    /// Protokolliert eine Ausnahmemeldung.
    /// </summary>
    public void LogException(Type callingClass, Exception exception)
    {
      // Only the message is printed, to standard error; the type and stack trace are dropped.
      Console.Error.WriteLine(exception.Message);
    }

    /// <summary>
    /// Protokolliert das Ergebnis einer Methode.
    /// </summary>
    public void LogMethodResult(Type callingClass, String method, params Object[] result)
    {
      // A null array throws here and a null element is printed as "null"; only
      // LogMethodInvocation goes through the null-tolerant ParamsToString.
      Console.WriteLine(method + " result : " + String.Join(", ", result.Select(x => x ?? "null")));
    }

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    public void LogMethodInvocation(Type callingClass, String method, params Object[] parameter)
    {
      Console.WriteLine(parameter != null 
        ? callingClass.Name + "\t: invoke method " + method + " (" + ParamsToString(parameter) + ")" 
        : callingClass.Name + "\t: invoke method " + method);
    }

    /// <summary>
    /// Protokolliert eine Methodenverwendung.
    /// </summary>
    public void LogMethodInvocation(Type callingClass, String method)
    {
      // This overload omits the class name, unlike the params overload above.
      Console.WriteLine(method + " invocation");
    }

    /// <summary>
    /// Protokolliert eine undefine (programmfehler) Meldung.
    /// </summary>
    public void LogUndefinedState(Type callingClass, String method, params Object[] state)
    {
      Console.WriteLine(method + " undefined : " + String.Join(", ", state.Select(x => x ?? "null")));
    }

    /// <summary>
    /// Protokolliert eine Warnung. 
    /// </summary>
    public void LogWarning(Type callingClass, params Object[] value)
    {
      Console.WriteLine("warning : " + String.Join(", ", value.Select(x => x ?? "null")));
    }

    /// <summary>
    /// Protokolliert den Wert eines Feldes.
    /// </summary>
    public void LogFieldContent(Type callingClass, String field, Object value)
    {
      // A null value is printed as "null", as the log4net service does.
      Console.WriteLine(field + " content : " + (value ?? "null"));
    }
    public void LogInformation(Type type, params string[] name)
    {
      Console.WriteLine("info : " + String.Join(", ", name.Select(x => x ?? "null")));
    }

    public void LogDebug(Type callingClass, params object[] value)
    {
      Console.WriteLine("debug : " + String.Join(", ", value.Select(x => x ?? "null")));
    }

    public void LogError(Type callingClass, params object[] value)
    {
      Console.WriteLine("error : " + String.Join(", ", value.Select(x => x ?? "null")));
    }

    /// <summary>
    /// Display Paramters.
    /// </summary>
    private static string ParamsToString(object[] parameter)
    {
      string text = String.Empty;
      // Each parameter is followed by a space, so "a", null gives "a null ".
      for (int i = 0; i < parameter.Length; i++)
        text += (parameter[i] != null ? parameter[i].ToString() : "null") + " ";

      return text;
    }
  }
}
