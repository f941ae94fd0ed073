/*
 * Keeps one GUID key per module in the "Accounts" section of TellaLin\TellaLin.ini and creates it
 * on the first request, so repeated calls for the same module return the same key. InitBindings
 * wires the section into the singleton and points ITechnicalAccounts at that same instance.
 */
using System;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public class TechnicalAccounts : ITechnicalAccounts
    {
        private IRegistry Registry { get; set; }

        #region Registration
        public static void InitBindings()
        {
            if (!Mapper.TryRegister(typeof(TechnicalAccounts).FullName))
            {
                return;
            }
            // This binding has no singleton scope, but TechnicalAccounts itself is a singleton, so
            // only one section is created for it.
            IoC.Kernel.Bind<IRegistry>().To<AccountsServerSection>().WhenInjectedInto<TechnicalAccounts>();
            IoC.Kernel.Bind<TechnicalAccounts>().ToSelf().InSingletonScope();
            IoC.Kernel.Rebind<ITechnicalAccounts>().ToConstant(IoC.Kernel.Get<TechnicalAccounts>());
        }
        public class AccountsServerSection : RegistryBase
        {
            public AccountsServerSection()
            : base(Environment.SpecialFolder.CommonApplicationData,
                @"TellaLin\TellaLin.ini", "Accounts", true)
            {
            }
        }
        #endregion

        public TechnicalAccounts(IRegistry registry)
        {
            Registry = registry;
        }

        public string GetModulePasswordKey(string moduleKey)
        {
            // Return the key for the user for the moduleKey if exists.
            if (Guid.TryParse(Registry.GetValue(moduleKey, string.Empty), out Guid result))
            {
                // The stored value comes back in the standard hyphenated lower-case GUID form,
                // whatever its original formatting.
                return result.ToString();
            }
            // Otherwise create a new one and store it.
            result = Guid.NewGuid();
            // A stored value that does not parse as a GUID is overwritten here.
            Registry.SetValue(moduleKey, result.ToString());
            return result.ToString();
        }
    }
}
