// Stand-in for Microsoft.Identity.Client.Desktop (MSAL desktop add-on; not served for MSAL
// 4.61.3). The Windows account broker (WAM) exists only on Windows: WithBroker keeps the builder's
// own interactive sign-in, so the application signs in through the system browser.
namespace Microsoft.Identity.Client.Desktop
{
    public static class DesktopExtensions
    {
        public static PublicClientApplicationBuilder WithBroker(this PublicClientApplicationBuilder builder, BrokerOptions brokerOptions)
        {
            return builder;
        }
    }
}
