/*
 * Application base class that turns any unhandled exception into an appended log entry, an error
 * dialog naming the log file and an application shutdown.
 */
using System;
using System.IO;
using System.Windows;
using PrilaVia.Utils;

namespace TellaLin.Wpf.Common.UI.StartUp
{
    public class TpApplication : Application
    {
        public TpApplication()
        {
           // An AppDomain-level handler sees unhandled exceptions from any thread, not only the
           // dispatcher thread.
           AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        /// <summary>
        /// Appends a time line, then each exception of the InnerException chain, outermost first.
        /// If ExceptionObject is not an Exception, only the time is written. The finally block
        /// shuts down even when writing the file or showing the dialog throws.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var exception = e.ExceptionObject as Exception;
                var file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TellaLinError.txt";
                using (var writer = new StreamWriter(file, true))
                {
                    var time = TimeHelper.Now();
                    writer.WriteLine("The error time: {0} {1}", time.ToShortDateString(), time.ToShortTimeString());
                    
                    while (exception != null)
                    {
                        writer.WriteLine("Exception:\n{0}\n", exception);
                        exception = exception.InnerException;
                    }
                }
                MessageBox.Show("Whoops! Please send the following file to support@vendor.example:\n\n"+file, "Fatal Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Application.Current.Shutdown();
            }
        }
    }
}
