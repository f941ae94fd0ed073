/*
 * Supplies a client-side tenant configuration whose connection string is read from and written to
 * whichever IConnectionProvider the IoC kernel resolves at the moment of access.
 */
using System;
using PrilaVia.Utils.IoC;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Core.Wcf.Client
{
    public class ClickOnceClientMandantenConfiguration : IMandantenConfiguration, ICloneable
    {
        public string CustomerToken
        {
            get { return string.Empty; }
            set { }
        }

        public string ConnectionString
        {
            get { return IoC.Kernel.Get<IConnectionProvider>().GetDefaultConnection(); }
            set { IoC.Kernel.Get<IConnectionProvider>().SetDefaultConnection(value); }
        }

        public string ApplicationBaseUrl { get; set; } = "http://localhost/TellaLin";
        public System.Collections.Generic.List<ModuleUrl> ModuleUrls { get; set; }

        public object Clone()
        {
            // Returns a fresh default instance, so ApplicationBaseUrl and ModuleUrls are not
            // copied; ConnectionString still matches because it is held by the provider.
            return new ClickOnceClientMandantenConfiguration();
        }
    }
}
