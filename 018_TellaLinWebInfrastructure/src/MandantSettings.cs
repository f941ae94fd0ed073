/*
 * Holds per-customer server settings in the "ApplicationServer" section of an INI-backed registry
 * under common application data. InitBindings registers Ninject singletons that hand that section
 * to MandantSettings. The getters and setter then read or write values keyed by customer token,
 * with a default for missing entries.
 */
using System;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using PrilaVia.Utils.IoC;

using TellaLin;
using TellaLin.Enums.Configuration;
using TellaLin.Module.Infrastructure.Configuration;
using Ninject;

namespace TellaLin.Web.Infrastructure
{
    public class MandantSettings : IMandantenServerSettings
    {
        public IRegistry Registry { get; }

        #region Registry sections

        /// <summary>
        /// Ties the registry base to the TellaLin.ini file and its ApplicationServer section.
        /// </summary>
        public class AppServerSection : RegistryBase
        {
            public AppServerSection() : base(Environment.SpecialFolder.CommonApplicationData, "TellaLin\\TellaLin.ini", "ApplicationServer", true)
            {
            }
        }

        #endregion

        #region Ninject

        public static void InitBindings()
        {
            // Bindings are added only when TryRegister returns true for this class's full name.
            if (Mapper.TryRegister(typeof(MandantSettings).FullName))
            {
                // Restricting the binding to MandantSettings leaves other IRegistry consumers
                // unaffected.
                IoC.Kernel.Bind<IRegistry>().To<AppServerSection>().WhenInjectedInto<MandantSettings>().InSingletonScope();
                IoC.Kernel.Bind<MandantSettings>().ToSelf().InSingletonScope();
                IoC.Kernel.Bind<IMandantenServerSettings>().To<MandantSettings>().InSingletonScope();
            }
        }

        #endregion

        #region Contructor & Destructor

        public MandantSettings(IRegistry registry)
        {
            Registry = registry;
        }

        #endregion

        #region IMandantenServerSettings Members

        public LogonMethod GetEmployeeLogonMethod(string customerToken)
        {
            // Stored as an int and cast back; a missing entry yields EmployeeProposal.
            return (LogonMethod)Registry.GetValue<int>("LogonMethod", (int)LogonMethod.EmployeeProposal, customerToken);
        }

        public void SetEmployeeLogonMethod(string customerToken, LogonMethod logonMethod)
        {
            Registry.SetValue<int>("LogonMethod", (int)logonMethod, customerToken);
        }

        public bool GetExperimentalFeatures(string customerToken)
        {
            // A missing entry for the token means experimental features are off.
            return Registry.GetValue<bool>("Experimental", false, customerToken);
        }

        #endregion
    }
}
