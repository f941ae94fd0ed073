/*
 * Holds proxy settings from the "WebUpdate" key. The constructor reads them, the properties change
 * only memory, and Save writes all six values back. Credentials and Proxy are rebuilt from the
 * current values on each read.
 */
using System.Net;
using TellaLin.AraCrypt;

namespace TellaLin.Wpf.Common.UI.Registry {
    public class RegProxySettings : RegistryBase {
        private bool useProxySettings;
        private string proxyHost;
        private string domain;
        private string user;
        private string password;
        private int proxyPort;

        private const string DB_KEY = "PROXY_KEY_PLACEHOLDER";
        /// <summary>
        /// One instance serves both reading and saving the password.
        /// </summary>
        private readonly Crypt crypting = new Crypt();

        public RegProxySettings()
            : base("WebUpdate") {

            ReadEntries();
        }

        /// <summary>
        /// When proxy settings are off, this returns an empty credential rather than the stored
        /// user.
        /// </summary>
        public NetworkCredential Credentials {
            get {
                if (UseProxySettings) {
                    return new NetworkCredential(User, Password, Domain);
                } else {
                    return new NetworkCredential();
                }
            }
        }

        /// <summary>
        /// Uses the system default proxy when proxy settings are off. Otherwise it points at
        /// ProxyHost:ProxyPort with the stored credentials.
        /// </summary>
        public IWebProxy Proxy {
            get {
                if (UseProxySettings) {
                    WebProxy p = new WebProxy(ProxyHost, ProxyPort);
                    p.Credentials = Credentials;
                    return p;
                }
                return WebRequest.DefaultWebProxy;
            }
        }

        public bool UseProxySettings {
            get {
                return useProxySettings;
            }
            set {
                useProxySettings = value;
            }
        }

        public string ProxyHost {
            get {
                return proxyHost;
            }
            set {
                proxyHost = value;
            }
        }

        public int ProxyPort {
            get {
                return proxyPort;
            }
            set {
                proxyPort = value;
            }
        }

        public string Domain {
            get {
                return domain;
            }
            set {
                domain = value;
            }
        }

        public string User {
            get {
                return user;
            }
            set {
                user = value;
            }
        }

        public string Password {
            get {
                return password;
            }
            set {
                password = value;
            }
        }
        /// <summary>
        /// The password is stored as hex of a keyed transform, so it is turned back into binary and
        /// transformed with the same key. The port defaults to 80 when absent.
        /// </summary>
        protected void ReadEntries() {
            domain = GetString("Domain", string.Empty);
            user = GetString("User", string.Empty);
            password = crypting.BinaryTransform(DB_KEY, crypting.HexToBin(GetString("Pwd", string.Empty)));
            useProxySettings = GetBoolean("UseProxy", false);
            proxyHost = GetString("ProxyHost", string.Empty);
            proxyPort = GetInteger("ProxyPort", 80);
        }
        /// <summary>
        /// For the password this runs the read steps in reverse, transforming and then
        /// hex-encoding, so ReadEntries can undo them.
        /// </summary>
        public void Save() {
            SetString("Domain", domain);
            SetString("User", user);
            SetString("Pwd", crypting.BinToHex(crypting.BinaryTransform(DB_KEY, password)));
            SetBoolean("UseProxy", useProxySettings);
            SetString("ProxyHost", proxyHost);
            SetInteger("ProxyPort", proxyPort);
        }

    }
}
