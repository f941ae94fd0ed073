/*
 * Runs installer and uninstaller processes and changes host settings for callers, as a WCF service
 * with one shared instance. Install and Uninstall hand off to StartInstall and StartUninstall.
 * Each of those queues a task that stops the configured IIS application pool, runs msiexec or the
 * given setup file, and waits up to 30 minutes. The task then writes the outcome to an optional
 * status file and restarts the pool in a finally block. Other methods rebind an HTTP.sys SSL
 * certificate and switch a firewall rule through netsh, restart the update provider through an
 * external tool, and recycle the pool.
 */
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Microsoft.Web.Administration;
using Microsoft.Win32;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace TellaLin.Update
{
  /// <summary>
  /// Single instance mode means one object serves every call, so concurrent Install and Uninstall
  /// requests can run their tasks side by side against the same pool.
  /// </summary>
  [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
  public class InstallationService : IInstallationService
  {
    private readonly ITechLogService techLogService;

    /// <summary>
    /// A null argument falls back to the container's log service, so parameterless construction
    /// still gets a logger.
    /// </summary>
    public InstallationService(ITechLogService techLogService = null)
    {
      this.techLogService = techLogService ?? IoC.TechLogService;
    }

    /// <summary>
    /// The returned task is discarded, so the caller learns the outcome only through the status
    /// file.
    /// </summary>
    public void Install(string setupfile, string parameter, string statusFile)
    {
      var _ = StartInstall(setupfile, parameter, statusFile);
    }

    /// <summary>
    /// The task is created cold and started before it is returned. A caller that awaits it sees an
    /// exception only when statusFile is null or empty, because otherwise errors are written to the
    /// file and the task completes normally.
    /// </summary>
    public Task StartInstall(string setupfile, string parameter, string statusFile = null)
    {
      var task = new Task(() =>
      {
        // The check ignores case. For "Setup.MSI" the file is run through msiexec with "-i", and
        // switches that suppress reboot and UI are appended after the caller's parameters. Any
        // other file runs directly with the parameters unchanged.
        if (setupfile.EndsWith(".msi", true, CultureInfo.InvariantCulture))
        {
          parameter = "-i \"" + setupfile + "\" " + parameter + " REBOOT=ReallySuppress /quiet /norestart /qn";
          setupfile = "msiexec.exe";
        }

        techLogService.LogMethodInvocation(GetType(), nameof(Install), setupfile, parameter);
        try
        {
          // The pool is stopped before the process starts and restarted in finally, so it comes
          // back whether the installer succeeds, fails or times out.
          StopAppPool();
          using (var proc = new Process())
          {
            proc.StartInfo = new ProcessStartInfo(setupfile, parameter)
            {
              UseShellExecute = false,
              CreateNoWindow = true
            };

            proc.EnableRaisingEvents = true;

            proc.Start();
            this.techLogService.LogInformation(GetType(), "Install", "process started");
            // Both waits are capped at 30 minutes (1,800,000 ms), but only the exit wait turns a
            // timeout into an error.
            proc.WaitForInputIdle((int)TimeSpan.FromMinutes(30).TotalMilliseconds);
            this.techLogService.LogInformation(GetType(), "Install", "process idle");
            if (!proc.WaitForExit((int)TimeSpan.FromMinutes(30).TotalMilliseconds))
              throw new TimeoutException("Installation did not finish in time.");
            this.techLogService.LogInformation(GetType(), "Install", "process exited");
            // 3010 is the Windows Installer code for success that needs a reboot. Reboots are
            // suppressed here, so it counts as success.
            if (proc.ExitCode != 0 && proc.ExitCode != 3010)
              throw new InvalidOperationException("Installation failed with exit code " + proc.ExitCode + ".");

            if (!string.IsNullOrEmpty(statusFile))
              File.WriteAllText(statusFile, "install-success");

            this.techLogService.LogMethodResult(this.GetType(), nameof(this.Install), "install-success");
          }
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(this.GetType(), exc);

          // With a status file, the failure is recorded as "Error:" plus the message and not
          // rethrown. Without one, the exception is rethrown and faults the task.
          if (!string.IsNullOrEmpty(statusFile))
            File.WriteAllText(statusFile, "Error:" + exc.Message);
          else
            throw;
        }
        finally
        {
          StartAppPool();
        }
      });

      task.Start();

      return task;
    }

    /// <summary>
    /// Either registry view holding the subkey counts as installed, because 32-bit products are
    /// registered under the WOW6432Node path.
    /// </summary>
    private bool CheckIfAppWithProductCodeIsInstalled(string productCode)
    {
      // Registry key for ProductCode is stored in one of the following locations
      // MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall
      // MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall
      string registryKeyPath = $@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{productCode}";
      // OpenSubKey returns null when the key is absent, which is why the result is a null test
      // rather than a caught exception.
      using (var key64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(registryKeyPath))
      using (var key32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(registryKeyPath))
      {
        return key64 != null || key32 != null;
      }
    }

    public void Uninstall(string productCode, string statusFile)
    {
      var _ = StartUninstall(productCode, statusFile);
    }

    public Task StartUninstall(string productCode, string statusFile = null)
    {
      var task = new Task(() =>
      {
        // An empty product code, a non-GUID, or a product that is not installed all count as
        // already uninstalled. The status file gets "uninstall-success", and no process runs and
        // the pool is not stopped. For example, "abc" fails Guid.TryParse and ends here.
        if(string.IsNullOrEmpty(productCode) || !Guid.TryParse(productCode, out _) || !CheckIfAppWithProductCodeIsInstalled(productCode))
        {
          if (!string.IsNullOrEmpty(statusFile))
            File.WriteAllText(statusFile, "uninstall-success");

          techLogService.LogMethodInvocation(GetType(), nameof(Uninstall), productCode, statusFile);
          techLogService.LogMethodResult(this.GetType(), nameof(this.Uninstall), "No need to uninstall, because app is not installed at all.");

          return;
        } 

        // The product code is copied into the "-x" argument, and the variable is then reused as
        // the executable name. The remaining flow matches StartInstall, including accepting exit
        // code 3010.
        string parameter = "-x \"" + productCode + "\" REBOOT=ReallySuppress /norestart /qn";
        productCode = "msiexec.exe";

        techLogService.LogMethodInvocation(GetType(), nameof(Uninstall), productCode, parameter);
        try
        {
          StopAppPool();
          using (var proc = new Process())
          {
            proc.StartInfo = new ProcessStartInfo(productCode, parameter)
            {
              UseShellExecute = false,
              CreateNoWindow = true
            };

            proc.EnableRaisingEvents = true;

            proc.Start();
            this.techLogService.LogInformation(GetType(), "Install", "process started");
            proc.WaitForInputIdle((int)TimeSpan.FromMinutes(30).TotalMilliseconds);
            this.techLogService.LogInformation(GetType(), "Install", "process idle");
            if (!proc.WaitForExit((int)TimeSpan.FromMinutes(30).TotalMilliseconds))
              throw new TimeoutException("Uninstallation did not finish in time.");
            this.techLogService.LogInformation(GetType(), "Install", "process exited");
            if (proc.ExitCode != 0 && proc.ExitCode != 3010)
              throw new InvalidOperationException("Uninstallation failed with exit code " + proc.ExitCode + ".");

            if (!string.IsNullOrEmpty(statusFile))
              File.WriteAllText(statusFile, "uninstall-success");

            this.techLogService.LogMethodResult(this.GetType(), nameof(this.Install), "uninstall-success");
          }
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(this.GetType(), exc);

          if (!string.IsNullOrEmpty(statusFile))
            File.WriteAllText(statusFile, "Error:" + exc.Message);
          else
            throw;
        }
        finally
        {
          StartAppPool();
        }
      });

      task.Start();

      return task;
    }

    /// <summary>
    /// Only paths ending in ".state" (case-sensitive) are touched, and other paths return silently.
    /// A null path throws from EndsWith before the try, while errors from the delete itself are
    /// logged, not thrown.
    /// </summary>
    public void DeleteStatusFile(string statusFile)
    {
      if (!statusFile.EndsWith(".state"))
        return;

      try
      {
        File.Delete(statusFile);
      }
      catch (Exception exc)
      {
        IoC.TechLogService.LogException(GetType(), exc);
      }
    }

    /// <summary>
    /// This uses the same ".state" guard and logging as DeleteStatusFile, and replaces the whole
    /// file content.
    /// </summary>
    public void WriteStatusFile(string statusFile, string content)
    {
      if (!statusFile.EndsWith(".state"))
        return;

      try
      {
        File.WriteAllText(statusFile, content);
      }
      catch (Exception exc)
      {
        IoC.TechLogService.LogException(GetType(), exc);
      }
    }

    /// <summary>
    /// When nothing changed, this returns false with an empty errorMsg, so false alone does not
    /// mean failure. Otherwise it deletes any binding on both ports, then adds the new hash on the
    /// new port. It returns true only if errorMsg stays empty.
    /// </summary>
    public bool ApplyNewSslCertificate(int oldAuthenticationPort, int newAuthenticationPort, string oldSslCertificate, string newSslCertificate, out string errorMsg)
    {
      errorMsg = string.Empty;

      if (oldAuthenticationPort == newAuthenticationPort && oldSslCertificate == newSslCertificate)
        return false;

      try
      {
        // The hash must consist only of hex digits. This also keeps it from carrying extra
        // arguments into the netsh command line.
        if (!string.IsNullOrEmpty(newSslCertificate) && !newSslCertificate.All(Uri.IsHexDigit))
        {
          errorMsg = "Invalid certificate hash.";
          return false;
        }

        // The results of the delete commands are not checked, so a port with no existing binding
        // does not stop the flow.
        if (oldAuthenticationPort > 0)
        {
          var deleteOldCertificateInfo = new ProcessStartInfo("netsh", $"http delete sslcert ipport=0.0.0.0:{oldAuthenticationPort}");
          deleteOldCertificateInfo.CreateNoWindow = true;
          deleteOldCertificateInfo.RedirectStandardOutput = true;
          deleteOldCertificateInfo.UseShellExecute = false;

          using (var proc = Process.Start(deleteOldCertificateInfo))
          {
            proc?.WaitForExit();
          }
        }

        if (newAuthenticationPort > 0)
        {
          var deleteNewCertificateInfo = new ProcessStartInfo("netsh", $"http delete sslcert ipport=0.0.0.0:{newAuthenticationPort}");
          deleteNewCertificateInfo.CreateNoWindow = true;
          deleteNewCertificateInfo.RedirectStandardOutput = true;
          deleteNewCertificateInfo.UseShellExecute = false;

          using (var proc = Process.Start(deleteNewCertificateInfo))
          {
            proc?.WaitForExit();
          }
        }

        // The add runs only with a positive port and a non-empty hash. An empty new hash therefore
        // just removes the bindings without adding one.
        if (string.IsNullOrEmpty(errorMsg) && newAuthenticationPort > 0 && !string.IsNullOrEmpty(newSslCertificate))
        {
          var addCertificateInfo = new ProcessStartInfo("netsh", $"http add sslcert ipport=0.0.0.0:{newAuthenticationPort} certhash={newSslCertificate} appid={{4FFCA190-B79D-42C4-B094-07A7BFE2F198}} certstorename=WebHosting");
          addCertificateInfo.CreateNoWindow = true;
          addCertificateInfo.RedirectStandardOutput = true;
          addCertificateInfo.UseShellExecute = false;

          using (var proc = Process.Start(addCertificateInfo))
          {
            if (proc != null)
            {
              // The netsh exit code is not used. Standard output is searched without regard to
              // case for either keyword, and if one is found the whole output becomes errorMsg.
              proc.WaitForExit();
              var stdOutput = proc.StandardOutput.ReadToEnd();

              if (!string.IsNullOrEmpty(stdOutput))
              {
                if (stdOutput.IndexOf("Fehler", StringComparison.InvariantCultureIgnoreCase) >= 0 ||
                  stdOutput.IndexOf("Error", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                  errorMsg = stdOutput;
                }
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        errorMsg = exc.Message;
      }

      return string.IsNullOrEmpty(errorMsg);
    }

    /// <summary>
    /// A positive port enables the named firewall rule and sets its local port, while zero or a
    /// negative value disables the rule. The call succeeds when netsh prints nothing, or when its
    /// output with trailing line breaks trimmed ends with "Ok.".
    /// </summary>
    public bool ApplyNewAuthenticationPort(int newAuthenticationPort, out string errorMsg)
    {
      errorMsg = string.Empty;

      try
      {
        ProcessStartInfo firewallPortInfo;
        if (newAuthenticationPort > 0)
        {
          firewallPortInfo = new ProcessStartInfo("netsh",
            $"advfirewall firewall set rule name = \"TellaLin Windows Authentication\" new enable=yes LocalPort={newAuthenticationPort}");
          firewallPortInfo.CreateNoWindow = true;
          firewallPortInfo.RedirectStandardOutput = true;
          firewallPortInfo.UseShellExecute = false;
        }
        else
        {
          firewallPortInfo = new ProcessStartInfo("netsh", "advfirewall firewall set rule name = \"TellaLin Windows Authentication\" new enable=no");
          firewallPortInfo.CreateNoWindow = true;
          firewallPortInfo.RedirectStandardOutput = true;
          firewallPortInfo.UseShellExecute = false;
        }

        using (var proc = Process.Start(firewallPortInfo))
        {
          if (proc != null)
          {
            proc.WaitForExit();
            var stdOutput = proc.StandardOutput.ReadToEnd();

            if (!string.IsNullOrEmpty(stdOutput) && !stdOutput.Trim(new [] { '\r', '\n' }).EndsWith("Ok.", StringComparison.InvariantCultureIgnoreCase))
            {
              errorMsg = stdOutput;
            }
          }
        }
      }
      catch (Exception exc)
      {
        errorMsg = exc.Message;
      }

      return string.IsNullOrEmpty(errorMsg);
    }

    /// <summary>
    /// A failure is only logged, so the caller gets no signal either way.
    /// </summary>
    public void RestartTellaLinUpdateProvider()
    {
      IoC.TechLogService.LogMethodInvocation(this.GetType(), nameof(this.RestartTellaLinUpdateProvider));

      if (!RestartTellaLinUpdateProviderHelper(out string errorMsg))
      {
        IoC.TechLogService.LogError(this.GetType(), new object[] { errorMsg });
      }
    }

    private bool RestartTellaLinUpdateProviderHelper(out string errorMsg)
    {
      errorMsg = string.Empty;

      try
      {
        // Runs the external tool TpRestartService with the argument TpUpdteSvc. Its standard error
        // is judged like netsh output: empty output, or output ending in "Ok.", counts as success.
        var processStartInfo = new ProcessStartInfo("TpRestartService", "TpUpdteSvc")
        {
          CreateNoWindow = true,
          UseShellExecute = false,
          RedirectStandardError = true
        };

        var process = Process.Start(processStartInfo);
        if (process != null)
        {
          process.WaitForExit();
          var output = process.StandardError.ReadToEnd();

          if (!string.IsNullOrEmpty(output) && !output.Trim(new[] { '\r', '\n' }).EndsWith("Ok.", StringComparison.InvariantCultureIgnoreCase))
          {
            errorMsg = output;
          }
        }
      }
      catch (Exception exc)
      {
        errorMsg = exc.Message;
      }

      return string.IsNullOrEmpty(errorMsg);
    }

    /// <summary>
    /// Recycles the pool, then polls every 500 ms, up to 60 times (about 30 s), until the pool
    /// reports Started. A failed recycle is logged and followed by a short pause. If the pool is
    /// missing, the method returns without logging a result.
    /// </summary>
    public void ResetIIS()
    {
      techLogService.LogMethodInvocation(this.GetType(), nameof(this.ResetIIS));
      using (var serverManager = new ServerManager())
      {
        var pool = serverManager.ApplicationPools.FirstOrDefault(p => p.Name == ApplicationPoolName);
        if (pool == null)
          return;

        try
        {
          pool.Recycle();
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(this.GetType(), exc);
          Thread.Sleep(500);
        }

        var count = 0;
        while (pool.State != ObjectState.Started && count++ < 60)
        {
          Thread.Sleep(500);
        }
      }

      techLogService.LogMethodResult(this.GetType(), nameof(this.ResetIIS), "Application pool recycled");
    }

    /// <summary>
    /// Works in two phases. First it retries Start while the pool is Stopped, up to 60 attempts,
    /// pausing 1 s only after a failure. Then it polls once per second, for up to 60 s, until the
    /// pool reports Started. Running out of either limit raises no error.
    /// </summary>
    private void StartAppPool()
    {
      techLogService.LogMethodInvocation(this.GetType(), nameof(this.StartAppPool));
      using (var serverManager = new ServerManager())
      {
        var pool = serverManager.ApplicationPools.FirstOrDefault(p => p.Name == ApplicationPoolName);
        if (pool == null)
          return;

        var count = 0;
        while (pool.State == ObjectState.Stopped && count++ < 60)
        {
          try
          {
            pool.Start();
          }
          catch (Exception exc)
          {
            IoC.TechLogService.LogException(this.GetType(), exc);
            Thread.Sleep(1000);
          }
        }

        count = 0;
        while (pool.State != ObjectState.Started && count++ < 60)
        {
          Thread.Sleep(1000);
        }
      }

      techLogService.LogMethodResult(this.GetType(), nameof(this.StartAppPool), "Application pool started");
    }

    /// <summary>
    /// Mirrors StartAppPool: it retries Stop while the pool is Started, then waits up to 60 s for
    /// Stopped. After that it clears the worker processes if the collection allows it.
    /// </summary>
    private void StopAppPool()
    {
      techLogService.LogMethodInvocation(this.GetType(), nameof(this.StopAppPool));
      using (var serverManager = new ServerManager())
      {
        var pool = serverManager.ApplicationPools.FirstOrDefault(p => p.Name == ApplicationPoolName);
        if (pool == null)
          return;

        var count = 0;
        while (pool.State == ObjectState.Started && count++ < 60)
        {
          try
          {
            pool.Stop();
          }
          catch (Exception exc)
          {
            IoC.TechLogService.LogException(this.GetType(), exc);
            Thread.Sleep(1000);
          }
        }

        count = 0;
        while (pool.State != ObjectState.Stopped && count++ < 60)
        {
          Thread.Sleep(1000);
        }

        if (pool.WorkerProcesses.AllowsClear)
        {
          pool.WorkerProcesses.Clear();
        }
      }

      techLogService.LogMethodResult(this.GetType(), nameof(this.StopAppPool), "Application pool stopped");
    }

    /// <summary>
    /// Read from the ApplicationPool app setting on every access, falling back to "TellaLin" when
    /// the setting is missing.
    /// </summary>
    internal static string ApplicationPoolName => GetAppSettingsValue("ApplicationPool", "TellaLin");

    private static string GetAppSettingsValue(string key, string defaultValue)
    {
      return ConfigurationManager.AppSettings.Get(key) ?? defaultValue;
    }
  }
}
