/*
 * Test doubles for the tenant lookup. FakeHttpContext offers only a request URL, and
 * FakeMandantenConfigHandler keeps tenant configurations in a plain list. A URL is matched by its
 * scheme, host and port against the start of each tenant's ApplicationBaseUrl, and the first match
 * wins. Lookups that must find a tenant throw MandantNotFoundException when none matches. Members
 * outside lookup and editing throw NotSupportedException, and the update event ignores
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;

namespace TellaLin.AppServer.Tests
{
    /// <summary>A request without a web server: only its address.</summary>
    internal class FakeHttpContext : HttpContextBase
    {
        private readonly FakeRequest request;

        public FakeHttpContext(Uri url) => request = new FakeRequest(url);

        /// <summary>
        /// Only Request is overridden; the other HttpContextBase members keep the base behavior,
        /// which throws NotImplementedException.
        /// </summary>
        public override HttpRequestBase Request => request;

        private class FakeRequest : HttpRequestBase
        {
            private readonly Uri url;

            public FakeRequest(Uri url) => this.url = url;

            public override Uri Url => url;
        }
    }

    internal class FakeMandantenConfiguration : IMandantenConfiguration
    {
        public string ApplicationBaseUrl { get; set; }
        public string CustomerToken { get; set; }
        public string ConnectionString { get; set; }
        public List<ModuleUrl> ModuleUrls { get; set; } = new List<ModuleUrl>();
        /// <summary>
        /// MemberwiseClone is shallow, so a clone shares the ModuleUrls list with its original.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }

    /// <summary>Tenants kept in a list; a request address belongs to the tenant whose base URL has its host and port.</summary>
    internal class FakeMandantenConfigHandler : IMandantenConfigHandler
    {
        public List<IMandantenConfiguration> Configurations { get; } = new List<IMandantenConfiguration>();

        public IMandantenConfiguration GetMandantenConfigByUrl(Uri url) =>
            Configurations.FirstOrDefault(c => c.ApplicationBaseUrl.StartsWith(url.GetLeftPart(UriPartial.Authority), StringComparison.OrdinalIgnoreCase))
            ?? throw new MandantNotFoundException(url);

        /// <summary>
        /// Unlike GetMandantenConfigByUrl, an unknown address returns null and sets customerToken
        /// to null instead of throwing.
        /// </summary>
        public string GetDbConnectionStringByUrl(Uri url, out string customerToken)
        {
            var config = Configurations.FirstOrDefault(c => c.ApplicationBaseUrl.StartsWith(url.GetLeftPart(UriPartial.Authority), StringComparison.OrdinalIgnoreCase));
            customerToken = config?.CustomerToken;
            return config?.ConnectionString;
        }

        public IMandantenConfiguration GetConfigurationByCustomerToken(string customerToken) =>
            Configurations.FirstOrDefault(c => c.CustomerToken == customerToken) ?? throw new MandantNotFoundException(customerToken);

        /// <summary>
        /// Entries are replaced by customer token: every entry with that token is removed, then a
        /// clone is stored, so later property changes on the caller's object do not reach the list.
        /// </summary>
        public void EditMandantenConfiguration(IMandantenConfiguration config)
        {
            Configurations.RemoveAll(c => c.CustomerToken == config.CustomerToken);
            Configurations.Add((IMandantenConfiguration)config.Clone());
        }

        /// <summary>
        /// ToList returns a new list, so callers who add or remove entries leave Configurations
        /// unchanged.
        /// </summary>
        public List<IMandantenConfiguration> GetAllMandantenConfigs() => Configurations.ToList();

        public string GetDbConnectionStringByCustomerToken(string customerToken) => throw new NotSupportedException();
        public bool IsCustomerTokenRegistered(string customerToken) => throw new NotSupportedException();
        public void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config) => throw new NotSupportedException();
        public void DeleteMandantenConfiguration(string customerToken) => throw new NotSupportedException();
        public event Action OnMandantenteConfigurationUpdate { add { } remove { } }
        public void Initialize() => throw new NotSupportedException();
    }
}
