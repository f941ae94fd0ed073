/*
 * Keeps the core services' authentication port, URL and certificate in the "CoreServices" section
 * of TellaLin\TellaLin.ini, read and written through an IRegistry that Init binds. Two flags
 * derive from these values. A port of 0, which is the default when unset, selects the fallback
 * login, and any non-empty certificate selects integrated Windows authentication over SSL.
 */
using System;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public class ServiceSettings
    {
        public ServiceSettings(IRegistry registry)
        {
            Registry = registry;
        }

        /// <summary>
        /// Runs only when Mapper.TryRegister succeeds. No interface is rebound here, so callers
        /// resolve ServiceSettings directly.
        /// </summary>
        public static void Init()
        {
            if (!Mapper.TryRegister(typeof(ServiceSettings).FullName))
            {
                return;
            }
            IoC.Kernel.Bind<IRegistry>().To<ServiceSection>().WhenInjectedInto<ServiceSettings>().InSingletonScope();
            IoC.Kernel.Bind<ServiceSettings>().ToSelf().InSingletonScope();
        }

        public IRegistry Registry { get; }

        public int AuthenticationPort
        {
            get { return Registry.GetValue("AuthenticationPort", 0); }
            set { Registry.SetValue("AuthenticationPort", value); }
        }

        public string AuthenticationUrl
        {
            get { return Registry.GetValue("AuthenticationUrl", ""); }
            set { Registry.SetValue("AuthenticationUrl", value); }
        }

        public string AuthenticationCertificate
        {
            get { return Registry.GetValue("AuthenticationCertificate", ""); }
            set { Registry.SetValue("AuthenticationCertificate", value); }
        }

        public bool UseIntegratedWindowsAuthSsl => !string.IsNullOrEmpty(AuthenticationCertificate);

        public bool UseFallbackLogin => AuthenticationPort == 0;

        public class ServiceSection : RegistryBase
        {
            #region Constructor
            public ServiceSection()
                : base(Environment.SpecialFolder.CommonApplicationData,
                    @"TellaLin\TellaLin.ini", "CoreServices", true)
            {
            }
            #endregion
        }
    }
}
