/*
 * Parses a dotted version string into four integers and compares two versions field by field.
 */
using System;

namespace TellaLin.Web.Infrastructure
{
    [Serializable]
    public class VersionInfo
    {
        private readonly int build;
        private readonly int major;
        private readonly int minor;
        private readonly int revision;

        public VersionInfo(string version)
        {
            var parts = version.Split('.');
            if (parts.Length >= 1) this.major = Int32.Parse(parts[0]);
            if (parts.Length >= 2) this.minor = Int32.Parse(parts[1]);
            if (parts.Length >= 3) this.build = Int32.Parse(parts[2]);
            if (parts.Length >= 4) this.revision = Int32.Parse(parts[3]);
        }

        public string Version
        {
            // Always has four parts, even when fewer were parsed.
            get { return string.Format("{0}.{1}.{2}.{3}", this.major, this.minor, this.build, this.revision); }
        }

        public int Build
        {
            get { return this.build; }
        }

        public int Major
        {
            get { return this.major; }
        }

        public int Minor
        {
            get { return this.minor; }
        }

        public int Revision
        {
            get { return this.revision; }
        }

        /// <summary>
        /// Returns the first non-zero field comparison, so the comparison is numeric: 1.10 against
        /// 1.9 compares 10 with 9 and gives a positive result.
        /// </summary>
        public int CompareVersion(VersionInfo versionToCompare)
        {
            var result = this.major.CompareTo(versionToCompare.Major);
            if (result != 0) return result;

            result = this.minor.CompareTo(versionToCompare.Minor);
            if (result != 0) return result;

            result = this.build.CompareTo(versionToCompare.Build);
            if (result != 0) return result;

            result = this.revision.CompareTo(versionToCompare.Revision);

            return result;
        }
    }
}
