// Stand-in for the product's core server (not in these files): its mail settings, kept in the
// "Mailing" section of TellaLin.ini under the common application data folder.
namespace TellaLin.Business.Config
{
    using System;
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Mapping;
    using PrilaVia.Utils.Registry;
    using TellaLin.Interfaces.MailingService;

    public class MailingServiceRegistry : IMailServiceRegistry
    {
        public class MailingSection : RegistryBase
        {
            public MailingSection()
                : base(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "Mailing", true)
            {
            }
        }

        public static void InitBindings()
        {
            if (!Mapper.TryRegister(typeof(MailingServiceRegistry).FullName))
            {
                return;
            }

            IoC.Kernel.Bind<IRegistry>().To<MailingSection>().WhenInjectedInto<MailingServiceRegistry>().InSingletonScope();
            IoC.Kernel.Bind<MailingServiceRegistry>().ToSelf().InSingletonScope();
            IoC.Kernel.Rebind<IMailServiceRegistry>().ToMethod(c => IoC.Kernel.Get<MailingServiceRegistry>());
        }

        public MailingServiceRegistry(IRegistry registry)
        {
            Registry = registry;
        }

        public IRegistry Registry { get; }

        public bool UseCustomMailTemplate
        {
            get => Registry.GetValue(nameof(UseCustomMailTemplate), false);
            set => Registry.SetValue(nameof(UseCustomMailTemplate), value);
        }

        public string MailTemplatePath
        {
            get => Registry.GetValue(nameof(MailTemplatePath), string.Empty);
            set => Registry.SetValue(nameof(MailTemplatePath), value);
        }

        public string SmtpServer
        {
            get => Registry.GetValue(nameof(SmtpServer), string.Empty);
            set => Registry.SetValue(nameof(SmtpServer), value);
        }

        public int SmtpPort
        {
            get => Registry.GetValue(nameof(SmtpPort), 25);
            set => Registry.SetValue(nameof(SmtpPort), value);
        }

        public bool SmtpAuthenticationRequired
        {
            get => Registry.GetValue(nameof(SmtpAuthenticationRequired), false);
            set => Registry.SetValue(nameof(SmtpAuthenticationRequired), value);
        }

        public bool SmtpIsSSLRequired
        {
            get => Registry.GetValue(nameof(SmtpIsSSLRequired), false);
            set => Registry.SetValue(nameof(SmtpIsSSLRequired), value);
        }

        public string SmtpUser
        {
            get => Registry.GetValue(nameof(SmtpUser), string.Empty);
            set => Registry.SetValue(nameof(SmtpUser), value);
        }

        public string SmtpPassword
        {
            get => Registry.GetValue(nameof(SmtpPassword), string.Empty);
            set => Registry.SetValue(nameof(SmtpPassword), value);
        }

        public string SmtpAdministratorMail
        {
            get => Registry.GetValue(nameof(SmtpAdministratorMail), string.Empty);
            set => Registry.SetValue(nameof(SmtpAdministratorMail), value);
        }

        public bool SmtpRelayPermission
        {
            get => Registry.GetValue(nameof(SmtpRelayPermission), false);
            set => Registry.SetValue(nameof(SmtpRelayPermission), value);
        }

        public bool SmtpUseTellaLin
        {
            get => Registry.GetValue(nameof(SmtpUseTellaLin), false);
            set => Registry.SetValue(nameof(SmtpUseTellaLin), value);
        }

        public string CultureInfo => Registry.GetValue(nameof(CultureInfo), "de");

        public bool ExtendedAssistantRights => Registry.GetValue(nameof(ExtendedAssistantRights), false);
    }
}
