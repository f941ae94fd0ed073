/*
 * Describes the mail module to the host application: its key, name, version, menu links and URLs,
 * and whether it needs configuration or is currently failing. The class is exported through MEF as
 * an IModuleInformation. Both health checks resolve the mail service registry from the IoC kernel
 * on each call. IsFaulty skips the connection test when SmtpUseTellaLin is set, and otherwise
 * tests the configured SMTP server and port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Reflection;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Business;
using TellaLin.Enums.Modules;
using TellaLin.Interfaces.MailingService;
using TellaLin.Web.Infrastructure;
using PrilaVia.Utils.IoC;

namespace TellaLin.AppServer.Modules
{
    [Export(typeof(IModuleInformation))]
    public class MailModuleInformation : IModuleInformation
    {
        #region Construction

        public MailModuleInformation()
        {
            ModuleKey = "TpCoreMail";
            IsDeactivated = false;
            // The version is taken from the assembly that contains BusinessServiceBase, not from
            // this class's own assembly.
            ModuleVersion = new VersionInfo(typeof(BusinessServiceBase).Assembly.GetName().Version.ToString());
        }

        #endregion

        public string ModuleKey { get; private set; }

        public string GetModuleName(CultureInfo culture)
        {
            return "TellaLin Mail";
        }

        public List<Tuple<string, Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated)
        {
            // Anonymous users get no menu entries. Authenticated users get four links: the first
            // is labelled with the fixed text "Mail" and the rest with localized resource strings.
            if (isAuthenticated)
            {
                return new List<Tuple<string, Uri>>
                           {
                               new Tuple<string, Uri>("Mail", StartupUri),
                               new Tuple<string, Uri>(Mail.MenuConfiguration, ConfigurationUri),
                               new Tuple<string, Uri>(Mail.MenuTemplate, ModuleTemplateUri),
                               new Tuple<string, Uri>(Mail.MenuSanityCheck, ModuleSanityUri)
                           };
            }
            return new List<Tuple<string, Uri>>();
        }

        #region Properties

        public bool IsConfigurationRequired
        {
            get
            {
                var service = IoC.Kernel.Get<IMailServiceRegistry>();
                // Configuration is required when no registry is resolved or its SMTP server name
                // is null or empty.
                return service == null || string.IsNullOrEmpty(service.SmtpServer);
            }
        }

        public bool IsFaulty(out string errorMessage)
        {
            try
            {
                var service = IoC.Kernel.Get<IMailServiceRegistry>();

                // When SmtpUseTellaLin is set, no connection test runs and errorMessage is null
                // rather than an empty string.
                if (service.SmtpUseTellaLin)
                {
                    errorMessage = null;
                    return false;
                }

                var success = SmtpHelper.TestConnection(service.SmtpServer, service.SmtpPort);

                // A successful test reports an empty string; a failed one reports the localized
                // configuration error and returns true.
                errorMessage = success ? string.Empty : Mail.ConfigurationError;
                return !success;
            }
            catch (Exception ex)
            {
                // Any exception, including the NullReferenceException raised if the kernel returns
                // no registry, is reported as a fault with its message and logged under this type.
                errorMessage = ex.Message;
                IoC.TechLogService.LogException(GetType(), ex);

                return true;
            }
        }

        public bool IsDeactivated { get; private set; }
        /// <summary>
        /// Each URI is rebuilt on every read from an app-relative path, so the result depends on
        /// PathHelper.ToAbsoluteUrl at call time.
        /// </summary>
        public Uri ConfigurationUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Mail/Config")); }
        }

        public Uri ModuleTemplateUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Mail/Template")); }
        }

        public Uri StartupUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Mail")); }
        }

        /// <summary>
        /// Installer, direct login, licensing, icons and setup are not provided, and each returns
        /// null.
        /// </summary>
        public Uri AlternativeInstaller { get { return null; } }

        public Uri DirectLoginUri { get { return null; } }

        public Uri ModuleSanityUri
        {
            get { return new Uri(PathHelper.ToAbsoluteUrl("~/Mail/Sanity")); }
        }
        public Uri LicensingUri { get { return null; } }

        public Uri ModuleIcon32X32 { get { return null; } }

        public Uri ModuleIcon64X64 { get { return null; } }

        public IModuleSetup ModuleSetup { get { return null; } }


        public ModuleType ModuleType { get { return ModuleType.Backend; } }

        public VersionInfo ModuleVersion { get; }

        #endregion
    }
}
