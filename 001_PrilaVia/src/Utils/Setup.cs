/*
 * Configures log4net once per process from the Logging.config file next to the assembly. Before
 * that, placeholders in each appender's file path are replaced with real values. InitializeClient
 * loads the XML, and GetPreparedConfigNode substitutes %ts%, %app%, %appdata% and %prgdata% in the
 * value attributes of appender/file elements. The prepared log4net element is then handed to
 * XmlConfigurator.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using log4net.Config;

namespace PrilaVia.Utils {
    public static class Setup {
        private static bool isInitialized = false;

        /// <summary>
        /// <remarks>
        /// only init this method in non-web environments. Use Log4NetFilter in webservices instead.
        /// </remarks>
        /// </summary>
        public static void InitializeClient(string productName) {
            // Later calls return without reloading the configuration.
            if (isInitialized) {
                return;
            }

            lock (typeof(Setup)) {
                var configFile = Path.Combine(AssemblyHelper.AssemblyDirectory, "Logging.config");
                var configDocument = new XmlDocument();
                // With no resolver set, the loader does not fetch external DTDs or entities.
                configDocument.XmlResolver = null;
                // Throws if Logging.config is missing or malformed. This happens before
                // isInitialized is set, so a later call tries again.
                configDocument.Load(configFile);
                var configNode = GetPreparedConfigNode(configDocument, productName);
                if (configNode == null) {
                    Trace.WriteLine("No valid configuration file found (logging.config).");
                } else {
                    XmlConfigurator.Configure(configNode);
                }

                // Set even when no log4net section was found, so a fixed config file is not picked
                // up until the process restarts.
                isInitialized = true;
            }
        }

        private static XmlElement GetPreparedConfigNode(XmlNode xml, string productName) {
            if (xml == null) {
                return null;
            }

            // The timestamp is taken once, so every appender gets the same value. "hh" is the
            // 12-hour clock without AM/PM, so 14:05:09 becomes "02-05-09".
            var ts = TimeHelper.Now().ToString("yyyy-MM-dd hh-mm-ss");
            var log4Net = (XmlElement)xml.SelectSingleNode("/configuration/log4net");
            if (log4Net == null) {
                return null;
            }

            // The XPath is relative to the log4net element and matches file children of its
            // appender children.
            var fileNodes = log4Net.SelectNodes("appender/file");
            if (fileNodes == null) {
                return log4Net;
            }

            var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var prgData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            foreach (XmlElement fileNode in fileNodes) {
                var value = fileNode.GetAttribute("value");
                // A value of "%appdata%\%app%\log-%ts%.txt" with product "Demo" becomes
                // "<LocalAppData>\Demo\log-<ts>.txt". Replace is case-sensitive, so "%APP%" is
                // left as it is.
                value = value.Replace("%ts%", ts);
                value = value.Replace("%app%", productName);
                value = value.Replace("%appdata%", localAppData);
                value = value.Replace("%prgdata%", prgData);
                fileNode.SetAttribute("value", value);
            }

            return log4Net;
        }
    }
}
