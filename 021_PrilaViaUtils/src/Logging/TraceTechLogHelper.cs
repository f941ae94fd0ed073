/*
 * Routes System.Diagnostics.Trace output into an ITechLogService through one trace listener
 * registered under a fixed name. Initialize adds that listener once, and later calls only swap the
 * service it forwards to. Each write, event or data call is reduced to a single message string.
 * The source or category string becomes the calling Type through a type look-up that falls back to
 * this helper's own type. Blank messages are dropped.
 */
namespace PrilaVia.Utils.Logging
{
  using System;
  using System.Diagnostics;
  using System.Globalization;

  public static class TraceTechLogHelper
  {
    private const String ListenerName = "TraceTechLogHelper";
    private static readonly Object SyncRoot = new object();

    public static void Initialize(ITechLogService techLogService)
    {
      if (techLogService == null)
        throw new ArgumentNullException(nameof(techLogService));

      // The lock makes the look-up and the add one step, so concurrent callers cannot register two
      // listeners under the same name.
      lock (SyncRoot)
      {
        // A listener already registered under this name is reused and only its service is
        // replaced, so repeated Initialize calls never duplicate output.
        if (Trace.Listeners[ListenerName] is RedirectingTraceListener listener)
        {
          listener.TechLogService = techLogService;
          return;
        }

        listener = new RedirectingTraceListener
        {
          Name = ListenerName,
          TechLogService = techLogService
        };

        Trace.Listeners.Add(listener);
      }
    }

    /// <summary>
    /// Tries Type.GetType first, then scans every loaded assembly, and returns this helper's type
    /// for a blank or unknown name, so callers always get a non-null Type.
    /// </summary>
    private static Type ResolveCallingType(String typeName)
    {
      if (String.IsNullOrWhiteSpace(typeName))
        return typeof(TraceTechLogHelper);

      var type = Type.GetType(typeName, false);
      if (type != null)
        return type;

      foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
      {
        type = assembly.GetType(typeName, false);
        if (type != null)
          return type;
      }

      return typeof(TraceTechLogHelper);
    }

    private sealed class RedirectingTraceListener : TraceListener
    {
      internal ITechLogService TechLogService { get; set; }

      public override void Write(String message)
      {
        Write(message, null);
      }

      public override void Write(String message, String category)
      {
        LogInformation(message, category);
      }

      public override void WriteLine(String message)
      {
        WriteLine(message, null);
      }

      public override void WriteLine(String message, String category)
      {
        LogInformation(message, category);
      }

      public override void TraceEvent(TraceEventCache eventCache, String source,
        TraceEventType eventType, Int32 id, String message)
      {
        // The property is read once into a local, so a concurrent Initialize cannot change the
        // service between the null check and the call.
        var techLogService = TechLogService;
        if (techLogService == null || String.IsNullOrWhiteSpace(message))
          return;

        var callingType = ResolveCallingType(source);
        // Critical and Error share LogError, and every other type, such as Start or Stop, falls to
        // LogInformation; e.g. Verbose "x" from source "A.B" goes to LogDebug with type A.B if
        // loaded.
        switch (eventType)
        {
          case TraceEventType.Critical:
          case TraceEventType.Error:
            techLogService.LogError(callingType, message);
            return;
          case TraceEventType.Warning:
            techLogService.LogWarning(callingType, message);
            return;
          case TraceEventType.Verbose:
            techLogService.LogDebug(callingType, message);
            return;
          default:
            techLogService.LogInformation(callingType, message);
            return;
        }
      }

      public override void TraceEvent(TraceEventCache eventCache, String source,
        TraceEventType eventType, Int32 id, String format, params Object[] args)
      {
        // Null args passes the format through unformatted; otherwise it is formatted with the
        // invariant culture.
        TraceEvent(eventCache, source, eventType, id,
          args == null ? format : String.Format(CultureInfo.InvariantCulture, format, args));
      }

      public override void TraceData(TraceEventCache eventCache, String source,
        TraceEventType eventType, Int32 id, Object data)
      {
        TraceEvent(eventCache, source, eventType, id, data?.ToString());
      }

      public override void TraceData(TraceEventCache eventCache, String source,
        TraceEventType eventType, Int32 id, params Object[] data)
      {
        // Null elements become null strings, which String.Join writes as empty, e.g. {1, null,
        // "a"} gives "1, , a".
        TraceEvent(eventCache, source, eventType, id,
          data == null ? null : String.Join(", ", Array.ConvertAll(data, d => d?.ToString())));
      }

      public override void Fail(String message, String detailMessage)
      {
        var techLogService = TechLogService;
        if (techLogService == null)
          return;

        // The detail is appended after a space only when it has visible content.
        var text = String.IsNullOrWhiteSpace(detailMessage)
          ? message
          : message + " " + detailMessage;

        if (String.IsNullOrWhiteSpace(text))
          return;

        // Fail carries no source, so the helper's own type is used as calling class.
        techLogService.LogError(typeof(TraceTechLogHelper), text);
      }

      private void LogInformation(String message, String category)
      {
        var techLogService = TechLogService;
        if (techLogService == null || String.IsNullOrWhiteSpace(message))
          return;

        techLogService.LogInformation(ResolveCallingType(category), message);
      }
    }
  }
}
