/*
 * Remembers the last used download and upload mail addresses under the "TpSynchronize" key. The
 * constructor loads them with empty as the default, and Save writes both back.
 */
namespace TellaLin.Wpf.Common.UI.Registry {
    internal class RegSyncSettings : RegistryBase {
        protected internal RegSyncSettings() : base("TpSynchronize") {
            ReadEntries();
        }

        protected void ReadEntries() {
            LastUsedDownloadMail = GetString("LastUsedDownloadMail", string.Empty);
            LastUsedUploadMail = GetString("LastUsedUploadMail", string.Empty);
        }

        public void Save() {
            SetString("LastUsedDownloadMail", LastUsedDownloadMail);
            SetString("LastUsedUploadMail", LastUsedUploadMail);
        }

        public string LastUsedDownloadMail { get; set; }

        public string LastUsedUploadMail { get; set; }
    }
}
