/*
 * Registers Ninject bindings for configuration and for WCF service clients, then opens those
 * clients and runs caller-supplied actions against them. InitConfigurationBindings sets up the
 * registry, the JSON handler, technical accounts and the tenant configuration. InitServiceBindings
 * binds each client type once per non-None entry of ClientParameter, and the entries are told
 * apart by the parameter passed to Get. Each client's URL is supplied as a function over
 * CurrentMandantConfiguration. The static ClientParameter dictionary is shared state:
 * InitServiceBindings adds a None entry, and the call helpers read it to pick a binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Ninject;
using Ninject.Activation;
using Ninject.Parameters;
using Ninject.Syntax;
using TellaLin.Core.Wcf.Client.WCF;
using TellaLin.Core.Wcf.Client.WinAuthenticationService;
using TellaLin.Core.Wcf.Client.SyncService;
using TellaLin.Core.Wcf.Client.ModuleService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Core.Wcf.Client.SummaryService;
using TellaLin.Core.Wcf.Client.WorkModelService;
using TellaLin.Core.Wcf.Client.HolidayService;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Core.Wcf.Client.MailingService;
using TellaLin.Core.Wcf.Client.DocumentService;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.ConfigurationService;
using TellaLin.Core.Wcf.Client.CustomFieldService;
using TellaLin.Module.Infrastructure.Config;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Core.Wcf.Client
{
    public class ServiceLocator
    {
        /// <summary>
        /// The third Parameter argument is Ninject's shouldInherit flag, so these markers are not
        /// passed on to nested resolutions. The dictionary has no None key until
        /// InitServiceBindings adds one, so indexing None before that throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<ClientSetting, IParameter> ClientParameter
            = new Dictionary<ClientSetting, IParameter>
            {
                { ClientSetting.Intranet, new Parameter("Intranet", ClientSetting.Intranet, false) },
                { ClientSetting.Ssl, new Parameter("Ssl", ClientSetting.Ssl, false) }
            };       
        
        private static readonly Regex HttpsRegex = new Regex(@"^https", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public virtual void InitConfigurationBindings()
        {
            ServiceSettings.Init();

            // This registry applies only when injected into ITpServiceConfiguration, so other
            // consumers of IRegistry do not receive it.
            IoC.Kernel.Bind<IRegistry>().ToMethod(c => new RegistryBase(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "CoreServices", false)).WhenInjectedInto<ITpServiceConfiguration>().InSingletonScope();

            IoC.Kernel.Bind<IJsonFileHandler>().ToMethod(c => new JsonFileHandler()).InSingletonScope();
            TechnicalAccounts.InitBindings();

            //Mandantenkonfiguration
            TellaLin.Module.Infrastructure.Mandant.MandantenConfigHandler.Init();
        }

        /// <summary>
        /// Only the connection-provider binding is removed, and the other configuration bindings
        /// stay registered. The IsRegistered check makes the call do nothing when no provider was
        /// ever bound.
        /// </summary>
        public virtual void ReleaseConfigurationBindings()
        {
            if (IoC.Kernel.IsRegistered<IConnectionProvider>())
            {
                IoC.Kernel.Unbind<IConnectionProvider>();
            }
        }

        public virtual void InitServiceBindings(ClientSetting setting)
        {
            // Aliases None to the chosen setting's parameter, so calls left at the default
            // ClientSetting.None resolve that setting's binding. For example, passing Ssl makes
            // ClientParameter[None] the "Ssl" parameter, whose Name the call helpers then compare.
            ClientParameter[ClientSetting.None] = ClientParameter[setting];

            // A single singleton binding serves both the Intranet and the Ssl requests, so both
            // share one configuration instance.
            IoC.Kernel
                 .Bind<ITpServiceConfiguration>()
                 .To<TpIntranetServiceConfiguration>()
                 .When(req => req.Parameters.Contains(ClientParameter[ClientSetting.Intranet]) ||
                     req.Parameters.Contains(ClientParameter[ClientSetting.Ssl]))
                 .InSingletonScope();

            // Each delegate is bound to SecuredAsyncServiceCall on this ServiceLocator instance,
            // closed over a concrete client type and its contract. Consumers can then call a
            // service through the delegate without knowing the client class.
            IoC.Kernel.Bind<WinAuthenticationServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<TpWinAuthenticationServiceClient, ITpWinAuthenticationService>);
            IoC.Kernel.Bind<ModuleServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<ModuleServiceClient, IModuleService>);
            IoC.Kernel.Bind<AuthenticationServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<TpAuthenticationServiceClient, ITpAuthenticationService>);
            IoC.Kernel.Bind<TimeEntryLoggingServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<TimeEntryLoggingServiceClient, ITimeEntryLoggingService>);
            IoC.Kernel.Bind<TimeEntryServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<TimeEntryServiceClient, ITimeEntryService>);
            IoC.Kernel.Bind<UserProfileServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<UserProfileServiceClient, IUserProfileService>);
            IoC.Kernel.Bind<ConfigurationServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<ConfigurationServiceClient, IConfigurationService>);
            IoC.Kernel.Bind<CustomFieldServiceDelegate>().ToMethod(c => SecuredAsyncServiceCall<CustomFieldServiceClient, ICustomFieldService>);

            //clone WCF-Clients 
            foreach (var cp in ClientParameter.Where(cp => cp.Key != ClientSetting.None))
            {
                // Held in a local so that every lambda below captures this iteration's parameter.
                var parameter = cp.Value;
                // The name given to each provider gets an "ssl" prefix for the Ssl entry. For
                // example, the Ssl entry gives "sslSyncService", and the Intranet entry gives
                // "SyncService".
                var sslMod = cp.Key == ClientSetting.Ssl ? "ssl" : string.Empty;

                // The When condition makes this binding apply only to requests carrying this
                // iteration's parameter, which yields one binding per setting for each client
                // type. The URL is passed as a function, so it reads CurrentMandantConfiguration
                // when the provider invokes it, not at binding time.
                IoC.Kernel.Bind<TpWinAuthenticationServiceClient>()
                    .ToProvider(new WcfServiceProvider<TpWinAuthenticationServiceClient>(sslMod + "WinAuthenticationService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetWinAuthenticationServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<TpSyncServiceClient>()
                    .ToProvider(new WcfServiceProvider<TpSyncServiceClient>(sslMod + "SyncService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetSyncServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                // This is the only client bound through a callback provider;
                // SecuredCallbackServiceCall supplies its "callbackInstance" constructor argument.
                IoC.Kernel.Bind<TpSyncAsyncServiceClient>()
                    .ToProvider(new WcfCallbackServiceProvider<TpSyncAsyncServiceClient, ITpSyncAsyncServiceCallback>(sslMod + "SyncAsyncService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetSyncAsyncServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<TimeEntryServiceClient>()
                    .ToProvider(new WcfServiceProvider<TimeEntryServiceClient>(sslMod + "TimeEntryService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetTimeEntryServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<SummaryServiceClient>()
                    .ToProvider(new WcfServiceProvider<SummaryServiceClient>(sslMod + "SummaryService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetSummaryServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<WorkModelServiceClient>()
                    .ToProvider(new WcfServiceProvider<WorkModelServiceClient>(sslMod + "WorkModelService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetWorkModelServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<HolidayServiceClient>()
                    .ToProvider(new WcfServiceProvider<HolidayServiceClient>(sslMod + "HolidayService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetHolidayServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<UserProfileServiceClient>()
                    .ToProvider(new WcfServiceProvider<UserProfileServiceClient>(sslMod + "UserProfileService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetUserProfileServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<MailingServiceClient>()
                    .ToProvider(new WcfServiceProvider<MailingServiceClient>(sslMod + "MailingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetMailingServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<DocumentServiceClient>()
                    .ToProvider(new WcfServiceProvider<DocumentServiceClient>(sslMod + "DocumentService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetDocumentServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<TpAuthenticationServiceClient>()
                    .ToProvider(new WcfServiceProvider<TpAuthenticationServiceClient>(sslMod + "AuthenticationService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetAuthenticationServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<TimeEntryLoggingServiceClient>()
                    .ToProvider(new WcfServiceProvider<TimeEntryLoggingServiceClient>(sslMod + "TimeEntryLoggingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetTimeEntryLoggingServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<ConfigurationServiceClient>()
                    .ToProvider(new WcfServiceProvider<ConfigurationServiceClient>(sslMod + "ConfigurationService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetConfigurationServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                IoC.Kernel.Bind<CustomFieldServiceClient>()
                    .ToProvider(new WcfServiceProvider<CustomFieldServiceClient>(sslMod + "CustomFieldService", () => IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetCustomFieldServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));

                // Same pattern as the bindings above, with the lambda split across lines.
                IoC.Kernel.Bind<ModuleServiceClient>()
                    .ToProvider(new WcfServiceProvider<ModuleServiceClient>(sslMod + "ModuleService", () =>
                        IoC.Kernel.Get<ITpServiceConfiguration>(parameter).GetModuleServiceUrl(CurrentMandantConfiguration)))
                    .When(req => req.Parameters.Contains(parameter));
            }
        }

        /// <summary>
        /// Aborts the communication object if Open throws and then rethrows with the original
        /// stack. On success the opened service is returned to the caller.
        /// </summary>
        protected virtual T OpenService<T>(Func<T> createService) where T : ICommunicationObject
        {
            var service = createService();
            try
            {
                service.Open();

            }
            catch (Exception)
            {
                service.Abort();
                throw;
            }
            return service;
        }

        protected void SecuredAsyncServiceCall<T1, T>(Action<T> serviceCall, ClientSetting client = ClientSetting.None, bool throwException = false) where T1 : T, ICommunicationObject
        {
            try
            {
                if (ClientParameter[client].Name == "Intranet" && HttpsRegex.IsMatch(CurrentMandantConfiguration.ApplicationBaseUrl))
                {
                    client = ClientSetting.Ssl;
                }
                else if (ClientParameter[client].Name == "Ssl" && !HttpsRegex.IsMatch(CurrentMandantConfiguration.ApplicationBaseUrl))
                {
                    client = ClientSetting.Intranet;
                }

                var service = OpenService(() => IoC.Kernel.Get<T1>(ClientParameter[client]));
                serviceCall(service);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(typeof(ServiceLocator), ex.Message);
                if (throwException)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike SecuredAsyncServiceCall, this only switches Intranet to Ssl and never Ssl to
        /// Intranet. The callback reaches the client through a constructor argument named
        /// "callbackInstance".
        /// </summary>
        protected void SecuredCallbackServiceCall<T1, T, TCallback>(Action<T> serviceCall, TCallback callback, ClientSetting client = ClientSetting.None, bool throwException = false) where T1 : T, ICommunicationObject
        {
            try
            {
                if (ClientParameter[client].Name == "Intranet" && HttpsRegex.IsMatch(CurrentMandantConfiguration.ApplicationBaseUrl))
                {
                    client = ClientSetting.Ssl;
                }

                var service = OpenService(() => IoC.Kernel.Get<T1>(ClientParameter[client], new ConstructorArgument("callbackInstance", callback)));
                serviceCall(service);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(typeof(ServiceLocator), ex.Message);
                if (throwException)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Static, so the value is shared by every ServiceLocator instance.
        /// </summary>
        public static ClientSetting CurrentServiceConnection { get; set; }

        /// <summary>
        /// Evaluated on every access, so the URL functions and the https checks always read the
        /// current tenant. If HttpContextBase is registered and resolves to an instance, the tenant
        /// is looked up by the request URL. Otherwise the kernel's IMandantenConfiguration binding
        /// is used.
        /// </summary>
        public virtual IMandantenConfiguration CurrentMandantConfiguration
        {
            get
            {
                // IsRegistered is checked first so that a process without a registered web context
                // does not try to resolve one.
                var context = IoC.Kernel.IsRegistered<System.Web.HttpContextBase>() ? IoC.Kernel.Get<System.Web.HttpContextBase>() : null;
                return context == null
                    ? IoC.Kernel.Get<IMandantenConfiguration>()
                    : IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(context.Request.Url);
            }
        }
    }
}
