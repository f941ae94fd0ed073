/*
 * Starts the update provider: sets up the client and the service locator, then hosts AppService as
 * a Windows service. With a "console" argument it instead runs the host in a console window until
 * Return is pressed.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using PrilaVia.Utils;

namespace TellaLin.Update
{
  internal static class Program
  {
    /// <summary>
    /// The process gets no console of its own, so one is allocated for Console output in console
    /// mode.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern bool AllocConsole();

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern bool FreeConsole();

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
      Setup.InitializeClient("TpUpdate");
      TpUpdateProviderServiceLocator.Init();

      AppService appService = new AppService();
      // The match is exact and case-sensitive, so "Console" or "-console" still runs the process
      // as a service.
      if (args.Length > 0 && args.Contains("console"))
      {
        AllocConsole();
        Console.WriteLine("TellaLin Update Provider (Console Version)");
        appService.StartServiceHost();
        Console.WriteLine("Press return to stop the console");
        Console.ReadLine();
        appService.StopServiceHost();
        FreeConsole();
      }
      else
      {
        ServiceBase.Run(appService);
      }
    }
  }
}
