/*
 * Configures log4net once from Logging.config beside the assembly, after expanding placeholders in
 * each appender's file path, then routes Trace output into a TechLogService.
 */
namespace PrilaVia.Utils
{
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Xml;
  using PrilaVia.Utils.Logging;
  using log4net;
  using log4net.Config;

  public static class Setup
  {
    private static bool isInitialized;

    public static void InitializeClient(String productName)
    {
      if (isInitialized)
        return;

      lock (typeof(Setup))
      {
        var configFile = Path.Combine(AssemblyHelper.AssemblyDirectory, "Logging.config");

        var xml = new XmlDocument();
        xml.Load(configFile);

        var configNode = GetPreparedConfigNode(xml, productName);

        if (configNode == null)
        {
          Trace.WriteLine("No valid configuration file found (logging.config).");
        }
        else
        {
          XmlConfigurator.Configure(configNode);
        }

        TraceTechLogHelper.Initialize(new TechLogService());

        // Set last, so if loading the file throws, the flag stays false and a later call tries
        // again.
        isInitialized = true;
      }
    }

    private static XmlElement GetPreparedConfigNode(XmlNode xml, String productName)
    {
      if (xml == null)
        return null;

      // The timestamp for %ts% uses hyphens rather than colons so it can sit in a file name.
      var now = TimeHelper.Now().ToString("yyyy-MM-dd hh-mm-ss");

      var configNode = (XmlElement)xml.SelectSingleNode("/configuration/log4net");
      if (configNode == null)
        return null;

      // Each appender's file element holds its path in the value attribute, which is rewritten in
      // place below.
      var files = configNode.SelectNodes("appender/file");
      if (files == null)
        return configNode;

      var appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      var prgData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

      foreach (XmlElement fileNode in files)
      {
        var file = fileNode.GetAttribute("value");
        // A null productName makes Replace remove %app% rather than throw.
        file = file.Replace("%ts%", now);
        file = file.Replace("%app%", productName);
        file = file.Replace("%appdata%", appData);
        file = file.Replace("%prgdata%", prgData);

        fileNode.SetAttribute("value", file);
      }

      return configNode;
    }
  }
}
