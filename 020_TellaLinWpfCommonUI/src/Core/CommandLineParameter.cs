/*
 * Init registers the /principal and /server switches with the CommandLine base and pairs each with
 * a handler. Each handler writes the switch's value into objects resolved from the IoC kernel: the
 * client registry and, for a principal, the shared authentication object.
 */
namespace TellaLin.Wpf.Common.UI.Core
{
    #region Using Directives

    using PrilaVia.IO;
    using PrilaVia.Utils.IoC;

    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Enums.Core;

    #endregion

    public class CommandLineParameter : CommandLine
    {
        #region Public Methods and Operators

        public virtual void Init()
        {
            AddArgument("principal", SetPrincipal, "/principal\tDefines the principal in order to start Tellalin.");
            AddArgument("server", SetCoreServiceUrl, "/server\tDefines the address of the application server.");
        }

        #endregion

        #region Methods

        private void SetCoreServiceUrl(string serviceUrl)
        {
            // The server address overwrites whatever base URI the client registry already holds.
            IClientRegistry clientSettings = IoC.Kernel.Get<IClientRegistry>();
            clientSettings.CoreServiceBaseUri = serviceUrl;
        }

        private void SetPrincipal(string principal)
        {
            var authentication = IoC.Kernel.Get<TpAuthentication>();
            var clientSettings = IoC.Kernel.Get<IClientRegistry>();
            // If either object cannot be resolved, the principal is silently ignored.
            if(authentication == null || clientSettings == null) return;
            authentication.TpUser = principal;
            // A principal given on the command line replaces the stored user, clears the hashed
            // password and turns off remembering the user.
            authentication.TpHashedPwd = string.Empty;
            clientSettings.RememberUser = RememberUser.None;
        }

        #endregion
    }
}
