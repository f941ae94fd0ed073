/*
 * Loads the UI culture from the "Localization" key and limits it to German or English. Any culture
 * set through the Culture property is written back at once.
 */
using System;
using System.Globalization;
using System.Threading;

namespace TellaLin.Wpf.Common.UI.Registry {
    internal class RegLocalization : RegistryBase {

        private CultureInfo culture;
        public RegLocalization()
            : base("Localization") {
            ReadEntries();
        }

        /// <summary>
        /// The stored value, which defaults to the current UI culture name, may be an integer
        /// culture id or a name. Other languages become en-GB, and neutral de and en become de-DE
        /// and en-GB. An unknown name or id throws ArgumentException, which falls back to de-DE.
        /// Example: a stored "fr-FR" yields en-GB.
        /// </summary>
        protected void ReadEntries() {
            try {
                string name = GetString("Language", Thread.CurrentThread.CurrentUICulture.Name);
                int lcid;
                if (int.TryParse(name, out lcid)) {
                    culture = new CultureInfo(lcid);
                } else {
                    culture = new CultureInfo(name);
                }
                if (culture.TwoLetterISOLanguageName != "de" && culture.TwoLetterISOLanguageName != "en") {
                    culture = new CultureInfo("en-GB");
                }
                if (culture.IsNeutralCulture) {
                    switch (culture.Name) {
                    case "de":
                        culture = new CultureInfo("de-DE");
                        break;
                    case "en":
                        culture = new CultureInfo("en-GB");
                        break;
                    default:
                        culture = new CultureInfo("en-GB");
                        break;
                    }
                }
            } catch (System.ArgumentException) {
                culture = new CultureInfo("de-DE");
            }
        }

        public CultureInfo Culture {
            get {
                return culture;
            }
            set {
                culture = value;
                SetString("Language", culture.Name);
            }
        }
    }
}
