/*
 * Loads an XML file into a ConfigXmlDocument when constructed, with XmlResolver unset so external
 * resources are not fetched.
 */
using System.Configuration;

namespace PrilaVia.Utils {
    public class XmlConfigurationManager {
        private readonly ConfigXmlDocument xmlConfig;

        public XmlConfigurationManager(string xmlFile) {
            xmlConfig = new ConfigXmlDocument();
            xmlConfig.XmlResolver = null;
            // A missing or malformed file throws here, so construction fails.
            xmlConfig.Load(xmlFile);
        }

        public ConfigurationSection GetSection(string section) {
            return null;
        }
    }
}
