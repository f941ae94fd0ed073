// Stand-in for WinRT's Windows.ApplicationModel.Package and AppInstallerInfo (Windows only): here
// the application is never installed as an MSIX package, so there is no current package.
using System;

namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private Package()
        {
        }

        /// <summary>
        /// The package of the running application: none, as it is not packaged.
        /// </summary>
        public static Package Current => null;
    }

    /// <summary>
    /// Where an App Installer file installed the package from.
    /// </summary>
    public sealed class AppInstallerInfo
    {
        public Uri Uri { get; set; }
    }
}
