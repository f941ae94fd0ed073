/*
 * Holds mandant settings for the ClickOnce client; the connection string lives in the IoC-resolved
 * connection provider and is read or written on each access, and the customer token is always
 * empty.
 */
namespace TellaLin.Module.Infrastructure.Mandant
{
    using System;
    using System.Collections.Generic;
    using PrilaVia.Utils.IoC;
    using Configuration;
    using DatabaseProvider;
    using IoC = PrilaVia.Utils.IoC.IoC;

    public class ClickOnceClientMandantenConfiguration : IMandantenConfiguration, ICloneable
    {
        public string ApplicationBaseUrl { get; set; } = "http://localhost/TellaLin";
        public string CustomerToken
        {
            get => string.Empty;
            set { }
        }

        public string ConnectionString
        {
            get => IoC.Kernel.Get<IConnectionProvider>().GetDefaultConnection();
            set => IoC.Kernel.Get<IConnectionProvider>().SetDefaultConnection(value);
        }

        public List<ModuleUrl> ModuleUrls { get; set; }

        /// <summary>
        /// Returns a default instance; only ConnectionString matches the source, since it comes
        /// from the provider.
        /// </summary>
        public object Clone()
        {
            return new ClickOnceClientMandantenConfiguration();
        }


    }
}
