using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using log4net.Config;
using Ninject;
using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Utils
{
    public static class TellaLinHelper
    {
        public static string StartUpPath => 
            new Uri(Path.GetDirectoryName(typeof(TellaLinHelper).Assembly.CodeBase.Replace("file:///", "").Replace("/", @"\"))).LocalPath;

        private static bool isInitialized;

        public static CultureInfo InitializeWpfClient()
        {
            if (isInitialized)
            {
                // Later calls skip reloading logging and only read the culture from the container.
                return IoC.Kernel.Get<IClientRegistry>().CurrentUiCulture;
            }

            lock (typeof (TellaLin.Watcher.App))
            {
                Console.WriteLine("Initialize: " + System.Windows.Forms.Application.ProductName);
                // Under NUnit or NAnt the assembly folder is not the working folder, so the config
                // is taken from the current directory.
                string configPath = (System.Windows.Forms.Application.ProductName == "NUnit" || System.Windows.Forms.Application.ProductName == "NAnt"
                        ? Directory.GetCurrentDirectory() : StartUpPath) + @"\logging.config";

                XmlDocument xml = new XmlDocument();
                // Throws if logging.config is missing or malformed; the flag stays unset, so the
                // next call tries again.
                xml.Load(configPath);
                XmlElement config = GetPreparedConfigNode(xml);

                if (config == null)
                {
                    Trace.WriteLine("No valid configuration file found (logging.config).");
                }
                else
                {
                    XmlConfigurator.Configure(config);
                }

                var currentUiCulture = IoC.Kernel.Get<IClientRegistry>().CurrentUiCulture;

                // Set only after configuration succeeds, so a failed start is retried.
                isInitialized = true;
                return currentUiCulture;
            }
        }

        private static XmlElement GetPreparedConfigNode(XmlDocument xml)
        {
            if (xml == null) return null;

            // time stamp for file appenders
            string now = TimeHelper.Now().ToString("yyyy-MM-dd hh-mm-ss");

            // obtain configuration section
            XmlElement config = (XmlElement)xml.SelectSingleNode("/configuration/log4net");
            // Without a log4net section nothing is configured and only a trace message is written.
            if (config == null) return null;

            // adjust all file appenders
            XmlNodeList appenders = config.SelectNodes("appender/file");

            // no file appenders found?
            if (appenders == null) return config;

            // local application data
            string appdata = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            // add TS & other infos to all file appender
            foreach (XmlElement appender in appenders)
            {
                // get path src
                string path = appender.GetAttribute("value");

                // substitute all macros
                path = path.Replace("%ts%", now);
                // Macros are replaced in order; a %ts% or %app% value containing "%appdata%" would
                // be replaced again.
                path = path.Replace("%app%", System.Windows.Forms.Application.ProductName);
                path = path.Replace("%appdata%", appdata);

                // write back path
                appender.SetAttribute("value", path);
            }

            // return modified configuration node
            return config;
        }

        /// <summary>
        /// Limits the passed text to the first single line only.
        /// </summary>
        public static string LimitOneLine(this string text, int size)
        {
            int eolPos = text.IndexOfAny(new[] { '\n', '\r' });
            // A break at position 0 is not cut, so text starting with a line break passes to Limit
            // whole.
            if (eolPos > 0)
            {
                // The " ..." added here counts toward size in Limit, so a cut first line can be
                // shortened again.
                text = text.Substring(0, eolPos).Trim(new[] { '\n', '\r', ' ' }) + " ...";
            }

            return Limit(text, size);
        }

        /// <summary>
        /// A number of hours as today's time of day, rounded to the minute (TimeHelper.ToDateTime),
        /// e.g. 4.5 as 04:30:00.
        /// </summary>
        public static DateTime ToDateTime(this double hours)
        {
            return TimeHelper.ToDateTime(hours);
        }

        /// <summary>
        /// Limits the text size up to the given length.
        /// </summary>
        public static string Limit(string text, int size)
        {
            if (text.Length <= size)
                return text;

            // Keeps the result at exactly size characters when cut: size - 4 characters plus "
            // ..." (4 characters); e.g. size 10 keeps 6 characters. A size below 4 throws
            // ArgumentOutOfRangeException.
            return text.Substring(0, size - 4) + " ...";
        }
    }
}
