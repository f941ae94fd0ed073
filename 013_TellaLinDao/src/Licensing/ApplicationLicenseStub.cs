/*
 * Serializable license record for one application key. It holds who the license is for, its code,
 * how many keys exist and how many are used, an expiry date and a version. FreeKeys is computed on
 * each read, not stored.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Dao.Licensing
{
    [Serializable]
    public class ApplicationLicenseStub : EntityStub, IApplicationLicense
    {
        private string appKey;

        private string licensedFor;

        private string licenseCode;

        private int countKeys;

        private int usedKeys;

        private DateTime validUntil;

        private string validForVersion;

        public string AppKey
        {
            get => appKey;
            set => appKey = value;
        }

        public string LicensedFor
        {
            get => licensedFor;
            set => licensedFor = value;
        }

        public string LicenseCode
        {
            get => licenseCode;
            set => licenseCode = value;
        }

        public int CountKeys
        {
            get => countKeys;
            set => countKeys = value;
        }

        public int UsedKeys
        {
            get => usedKeys;
            set => usedKeys = value;
        }

        /// <summary>
        /// Computed as CountKeys minus UsedKeys: 10 and 7 give 3, and 5 and 7 give -2.
        /// </summary>
        public int FreeKeys => CountKeys - UsedKeys;

        public DateTime ValidUntil
        {
            get => validUntil;
            set => validUntil = value;
        }

        public string ValidForVersion
        {
            get => validForVersion;
            set => validForVersion = value;
        }

        /// <summary>
        /// Maps "Tp" to "PRO" and "One" to "ONE". Any other key, null included, comes back
        /// unchanged through the discard arm.
        /// </summary>
        public static string ApplicationKeyToString(string applicationKey) =>
            applicationKey switch {
                "Tp" => "PRO",
                "One" => "ONE",
                _ => applicationKey
            };
    }
}
