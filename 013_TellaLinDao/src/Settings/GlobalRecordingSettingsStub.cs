/*
 * Stores the ad hoc project flag and a project name template, and fills that template with a
 * barcode and the current time.
 */
namespace TellaLin.Dao.Settings {
	using System;

	public class GlobalRecordingSettingsStub : IGlobalRecordingSettings {
		public bool IsAdHocProjectCreationAllowed { get; set; }
		public String ProjectNameTemplate { get; set; }
	}

	public static class GlobalRecordingSettingsHelper {
		public static String ReplaceProjectNameTemplate(this IGlobalRecordingSettings settings, String barcode) {
			// {BARCODE} becomes format argument 0 and "{NOW" becomes argument 1, so a suffix such
			// as {NOW:yyyy} still formats DateTime.Now. Any other placeholder or brace in the
			// template makes String.Format throw, and a null template throws on the first Replace.
			return String.Format(settings.ProjectNameTemplate.Replace("{BARCODE}", "{0}").Replace("{NOW", "{1"), barcode, DateTime.Now);
		}
	}
}
