/*
 * Downloads a URL to a local file through WebClient, using a proxy when the settings ask for one,
 * and writes the outcome as text to an optional status file. DownloadFileWithException rethrows
 * failures after logging them. DownloadFile swallows them, leaving the status file as the only
 * report.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;

using PrilaVia.Utils.Logging;

namespace TellaLin.Update
{
  [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
  public class DownloadService : IDownloadService
  {
    private readonly ITechLogService techLogService;
    private readonly AppSettings appSettings;

    public DownloadService(ITechLogService techLogService, AppSettings appSettings)
    {
      this.techLogService = techLogService;
      this.appSettings = appSettings;
    }

    public void DownloadFileWithException(string downloadUrl, string targetFile, string statusFile = null)
    {
      techLogService.LogMethodInvocation(GetType(), "DownloadFile", downloadUrl, targetFile);

      // An existing file larger than 2048 bytes counts as already downloaded and is reported as a
      // success without any network access. A 1500-byte file, for example, is downloaded again.
      if (File.Exists(targetFile) && new FileInfo(targetFile).Length > 2 * 1024)
      {
        if (!string.IsNullOrEmpty(statusFile))
        {
          File.WriteAllText(statusFile, "download-success");
        }

        return;
      }

      try
      {
        using (WebClient webClient = new WebClient())
        {
          if (appSettings.GetProxySettings(null).UseProxy)
          {
            webClient.Proxy = appSettings.GetWebProxy();
          }

          webClient.DownloadFile(new Uri(downloadUrl), targetFile);

          if (!string.IsNullOrEmpty(statusFile))
          {
            File.WriteAllText(statusFile, "download-success");
          }
        }
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(statusFile))
        {
          // The status file then reads "Error:" followed by the message, before the exception is
          // logged and rethrown.
          File.WriteAllText(statusFile, $"Error:" + ex.Message);
        }

        techLogService.LogException(GetType(), ex);

        throw;
      }
    }

    /// <summary>
    /// Every exception is discarded here, so callers learn the result only from the status file.
    /// </summary>
    public void DownloadFile(string downloadUrl, string targetFile, string statusFile)
    {
      try
      {
        DownloadFileWithException(downloadUrl, targetFile, statusFile);
      }
      catch
      {
      }
    }
  }
}
