/*
 * Configures services reached on the local machine: the service path gets the customer token
 * appended, and the base address is a fixed named-pipe URI on localhost.
 */
namespace TellaLin.Module.Infrastructure.Config
{
    using System;
    using PrilaVia.Utils.IoC;
    using TellaLin.Module.Infrastructure.Configuration;

    public class TpLocalMachineServiceConfiguration : TpIntranetServiceConfiguration
    {
        public override string BuildPath(IMandantenConfiguration config, string moduleServicePath)
        {
            // Example: if the base path is "P" and the token is "abc", the result is "P/abc".
            return base.BuildPath(config, moduleServicePath) + "/" + config.CustomerToken;
        }

        public override string GetServiceBaseUrl(IMandantenConfiguration mandantConfiguration)
        {
            try
            {
                return new Uri("net.pipe://localhost/TellaLin/").ToString();
            }
            catch (Exception ex)
            {
                // On failure the exception is logged and an empty string is returned, so callers
                // must handle an empty base URL.
                IoC.TechLogService.LogException(GetType(), ex);
                return string.Empty;
            }
        }
    }
}
