/*
 * Holds one app version record in memory for unit tests: an application key, a version text, an
 * install date and an inconsistency flag. Each is a plain field read and written through its
 * property with no checks, alongside the id and new-state flag inherited from EntityStub.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Implemenation of <see cref="IAppVersion"/> (to use for unit tests)
    /// </summary>
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.EntityStub" />
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.IAppVersion" />
    [Serializable]
    public class AppVersionStub : EntityStub, IAppVersion
    {
        /// <summary>
        /// appKey and version stay null, and isInconsistent false, until assigned; no constructor
        /// sets any of these fields.
        /// </summary>
        private string appKey;
        private string version;
        /// <summary>
        /// Stays DateTime.MinValue until assigned; nothing fills it on construction.
        /// </summary>
        private DateTime installDate;
        private bool isInconsistent;

        public string AppKey
        {
            get
            {
                return appKey;
            }
            set
            {
                appKey = value;
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public DateTime InstallDate
        {
            get
            {
                return installDate;
            }
            set
            {
                installDate = value;
            }
        }

        public bool IsInconsistent
        {
            get
            {
                return isInconsistent;
            }
            set
            {
                isInconsistent = value;
            }
        }
    }
}
