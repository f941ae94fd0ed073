using System;
using System.Threading.Tasks;
using PrilaVia.Utils.Registry;

namespace TellaLin.Web.Infrastructure.Authentication
{
    /// <summary>
    /// The client secrets of the sign-in services, per provider name, from the ClientSecrets
    /// section of TellaLin.ini.
    /// </summary>
    public class ClientSecret
    {
        public class ClientSecretSection : RegistryBase
        {
            public ClientSecretSection()
                : base(Environment.SpecialFolder.CommonApplicationData, "TellaLin\\TellaLin.ini", "ClientSecrets", true)
            {
            }
        }

        private IRegistry Registry { get; } = new ClientSecretSection();

        /// <summary>Empty when none is configured for the provider.</summary>
        public Task<string> AcquireAsync(string provider)
        {
            return Task.FromResult(Registry.GetValue(provider, string.Empty));
        }
    }
}
