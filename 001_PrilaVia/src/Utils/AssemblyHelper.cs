using System;
using System.IO;
using System.Reflection;

namespace PrilaVia.Utils
{
    public class AssemblyHelper
    {
        /// <summary>
        /// Local folder where assembly has been installed in
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
            }
        }
    }
}
