namespace PrilaVia.Utils.Logging
{
  using System.Diagnostics;
  using log4net;

  /// <summary>
  /// Ein WCF TraceListener, der seine Logeintraege an ein log4net Protokoll weitergiebt.
  /// </summary>
  public class WcfLog4NetTraceListener : TraceListener
  {
    /// <summary>
    /// The logger is static, so every instance of this listener writes to the same log4net logger.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(WcfLog4NetTraceListener));

    private static ILog Log
    {
      [DebuggerStepThrough]
      get { return log; }
    }

    /// <summary>
    /// Das ist die Methode, die von der WCF aufgerufen wird, um den Tracelog einzutragen.  
    /// </summary>
    /// <param name="message">Die Trace-Message welche von WCF übergeben wird. Typisches Format: ActivityId;xx;1;Process Action: ReceiveBytes;1;Action</param>
    public override void Write(string message)
    {
      // Each WCF trace fragment becomes one info entry; nothing is buffered, so a line split
      // across Write calls appears as several entries.
      if (Log.IsInfoEnabled == true)
      {
        Log.Info(message);
      }
    }

    /// <summary>
    /// Das ist die Methode, die von der WCF aufgerufen wird, um den Tracelog einzutragen.  
    /// </summary>
    /// <param name="message">Die Trace-Message welche von WCF übergeben wird.</param>
    public override void WriteLine(string message)
    {
      if (Log.IsInfoEnabled == true)
      {
        Log.Info(message);
      }
    }
  }
}
