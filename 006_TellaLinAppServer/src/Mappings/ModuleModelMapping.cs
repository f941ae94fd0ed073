/*
 * Registers, and then applies, one mapping that turns an IModule into the ModuleModel shown for
 * that module. Init builds the map: its rules read the module's state, version and optional online
 * and UI information. They turn these into localized labels, a state class name, icon and action
 * URLs, and a list of label/URL command pairs. Every URL rule closes over the HttpContextBase
 * given to Init. ToModuleModel maps through the same static Mapper, so it relies on Init having
 * registered the map first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Models;
using TellaLin.Web.Infrastructure;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils;

namespace TellaLin.AppServer.Mappings
{
    /// <summary>
    /// Holds the registration and the extension method and keeps no state of its own; the
    /// registered map lives in Mapper.
    /// </summary>
    public static class ModuleModelMapping
    {
        /// <summary>
        /// The httpContext passed here is captured by each URL rule and reused for every later
        /// mapping, whichever request later calls ToModuleModel.
        /// </summary>
        public static void Init(HttpContextBase httpContext)
        {
            //
            // Create your mappings in one line, repeat .ForMember(..) as often as necessary
            //
            Mapper.CreateMap<IModule, ModuleModel>()
                .ForMember(mod => mod.Name, opt => opt.MapFrom(src => src.ModuleName))
                .ForMember(mod => mod.ManualUrl, opt => opt.MapFrom(src => src.OnlineModuleInformation?.Manual.Translate()))
                .ForMember(mod => mod.ModuleKey, opt => opt.MapFrom(src => src.ModuleKey))
                .ForMember(mod => mod.StartupUrl, opt => opt.MapFrom(src => src.UiModuleInformation?.StartupUri?.AbsoluteUri))
                .ForMember(mod => mod.State, opt => opt.MapFrom(src =>
                {
                    // States not listed below map to an empty label instead of throwing.
                    switch (src.ModuleState)
                    {
                        case ModuleState.Uninstalled: return Resources.Module.State_Uninstalled;
                        case ModuleState.NeedConfiguration: return Resources.Module.State_NeedConfiguration;
                        case ModuleState.NeedDatabaseUpdate: return Resources.Module.State_NeedDatabaseUpdate;
                        case ModuleState.NeedApplicationUpdate: return Resources.Module.State_NeedApplicationUpdate;
                        case ModuleState.NeedApplicationUninstall: return Resources.Module.State_NeedApplicationUninstall;
                        case ModuleState.Error: return Resources.Module.State_Error;
                        case ModuleState.Activated: return Resources.Module.State_Activated;
                        case ModuleState.Deactivated: return Resources.Module.State_Deactivated;
                        default: return string.Empty;
                    }
                }))
                .ForMember(mod => mod.InfoUrl, opt => opt.MapFrom(src => src.OnlineModuleInformation == null ? null : src.OnlineModuleInformation.InfoUrl))
                .ForMember(mod => mod.AlternativeInstaller, opt => opt.MapFrom(src => src.UiModuleInformation?.AlternativeInstaller == null ? null : src.UiModuleInformation.AlternativeInstaller.ToString()))
                .ForMember(mod => mod.Exception, opt => opt.MapFrom(src => src.Error))
                .ForMember(mod => mod.Version, opt => opt.MapFrom(src =>
                {
                    // A null or empty ModuleVersion falls back to Resources.Common.Unknown; any
                    // other value, e.g. "2.1", passes through unchanged.
                    var ver = src.ModuleVersion;

                    if (!string.IsNullOrEmpty(ver))
                        return ver;

                    return Resources.Common.Unknown;
                }))
                .ForMember(mod => mod.StateClass, opt => opt.MapFrom(src =>
                {
                    // Groups the four Need* states under "important" and Error under "error";
                    // Uninstalled, Activated and Deactivated get an empty class.
                    switch (src.ModuleState)
                    {
                        case ModuleState.NeedConfiguration:
                        case ModuleState.NeedDatabaseUpdate:
                        case ModuleState.NeedApplicationUpdate:
                        case ModuleState.NeedApplicationUninstall:
                            return "important";

                        case ModuleState.Error:
                            return "error";

                        default:
                            return string.Empty;
                    }
                }))
                .ForMember(dest => dest.StateUrl, opt => opt.MapFrom(src =>
                {
                    // Picks the link behind the state label. Install or uninstall routes need
                    // online information, NeedConfiguration needs UI information, and
                    // NeedDatabaseUpdate always links to the sanity page; anything else gets an
                    // empty string.
                    switch (src.ModuleState)
                    {
                        // An application update goes through the Install route; for ModuleKey
                        // "Abc" this resolves "~/Module/Install/Abc" against the captured context.
                        case ModuleState.NeedApplicationUpdate:
                            if (src.OnlineModuleInformation == null)
                                return string.Empty;

                            return UrlHelper.GenerateContentUrl("~/Module/Install/" + src.ModuleKey, httpContext);

                        case ModuleState.NeedApplicationUninstall:
                            if (src.OnlineModuleInformation == null)
                                return string.Empty;

                            return UrlHelper.GenerateContentUrl("~/Module/Uninstall/" + src.ModuleKey, httpContext);

                        case ModuleState.NeedConfiguration:
                            // The configuration link comes from the module's own UI information
                            // rather than a route of this server, so ConfigurationUri is returned
                            // as given.
                            if (src.UiModuleInformation == null)
                                return string.Empty;

                            return src.UiModuleInformation.ConfigurationUri.ToString();

                        case ModuleState.NeedDatabaseUpdate:
                            // Needs no module data: every module in this state links to the same
                            // sanity page.
                            return UrlHelper.GenerateContentUrl("~/Database/Sanity", httpContext);

                        default:
                            return string.Empty;
                    }
                }))
                .ForMember(dest => dest.StateImage, opt => opt.MapFrom(src =>
                {
                    // Each listed state has its own icon under ~/Images, resolved to an
                    // application-relative URL; any other state gets an empty string.
                    switch (src.ModuleState)
                    {
                        case ModuleState.Uninstalled:
                            return UrlHelper.GenerateContentUrl("~/Images/notinstalled.png", httpContext);

                        case ModuleState.NeedConfiguration:
                            return UrlHelper.GenerateContentUrl("~/Images/configure.png", httpContext);

                        case ModuleState.NeedDatabaseUpdate:
                            return UrlHelper.GenerateContentUrl("~/Images/database.png", httpContext);

                        case ModuleState.NeedApplicationUpdate:
                            return UrlHelper.GenerateContentUrl("~/Images/update.png", httpContext);

                        case ModuleState.NeedApplicationUninstall:
                            return UrlHelper.GenerateContentUrl("~/Images/uninstall.png", httpContext);

                        case ModuleState.Error:
                            return UrlHelper.GenerateContentUrl("~/Images/error.png", httpContext);

                        case ModuleState.Activated:
                            return UrlHelper.GenerateContentUrl("~/Images/activated.png", httpContext);

                        case ModuleState.Deactivated:
                            return UrlHelper.GenerateContentUrl("~/Images/deactivated.png", httpContext);

                        default:
                            return string.Empty;
                    }
                }))
                .ForMember(dest => dest.Commands, opt => opt.MapFrom(src =>
                {

                    // Collects (label, URL) pairs in two passes: first the commands allowed by the
                    // setup flags, then one suggested by the current state. The order matters for
                    // NeedApplicationUninstall, which looks in the first pass for an existing
                    // Uninstall entry.
                    var commands = new List<Tuple<string, string>>();
                    
                    // Without UI information or a ModuleSetup, no flag-based commands are offered
                    // and only the state pass below can add entries.
                    if (src.UiModuleInformation != null && src.UiModuleInformation.ModuleSetup != null)
                    {
                        // Activate and DeActivate split by state: a Deactivated module can only be
                        // offered Activate, any other state only DeActivate, each still gated by
                        // its own setup flag.
                        if (src.UiModuleInformation.ModuleSetup.SetupFlags.HasFlag(ModuleSetupFlags.Activate) && (src.ModuleState == ModuleState.Deactivated))
                            commands.Add(new Tuple<string, string>(Resources.Module.Command_Activate, UrlHelper.GenerateContentUrl("~/Module/Activate/" + src.ModuleKey, httpContext)));

                        if (src.UiModuleInformation.ModuleSetup.SetupFlags.HasFlag(ModuleSetupFlags.Deactivate) && (src.ModuleState != ModuleState.Deactivated))
                            commands.Add(new Tuple<string, string>(Resources.Module.Command_DeActivate, UrlHelper.GenerateContentUrl("~/Module/DeActivate/" + src.ModuleKey, httpContext)));

                        // Offered whenever the flag is set, whatever the state.
                        if (src.UiModuleInformation.ModuleSetup.SetupFlags.HasFlag(ModuleSetupFlags.Uninstall))
                            commands.Add(new Tuple<string, string>(Resources.Module.Command_Uninstall, UrlHelper.GenerateContentUrl("~/Module/Uninstall/" + src.ModuleKey, httpContext)));
                    }

                    // Adds at most one state-driven command.
                    switch (src.ModuleState)
                    {
                        case ModuleState.Uninstalled:
                        case ModuleState.Error:
                            // Install is offered only when a download URL is known; a module in
                            // Error goes through the same install route.
                            if ((src.OnlineModuleInformation != null) && !String.IsNullOrEmpty(src.OnlineModuleInformation.DownloadUrl))
                                commands.Add(new Tuple<string, string>(Resources.Module.Command_Install, UrlHelper.GenerateContentUrl("~/Module/Install/" + src.ModuleKey, httpContext)));
                            break;

                        case ModuleState.NeedConfiguration:
                            // With UI information, NeedConfiguration yields a Configure command
                            // pointing at ConfigurationUri; without it, nothing is added.
                            if (src.UiModuleInformation != null)
                                commands.Add(new Tuple<string, string>(Resources.Module.Command_Configure, src.UiModuleInformation.ConfigurationUri.ToString()));
                            break;

                        case ModuleState.NeedDatabaseUpdate:
                            commands.Add(new Tuple<string, string>(Resources.Module.Command_UpdateDatabase, UrlHelper.GenerateContentUrl("~/Database/Sanity", httpContext)));
                            break;

                        case ModuleState.NeedApplicationUpdate:
                            if ((src.OnlineModuleInformation != null) && !String.IsNullOrEmpty(src.OnlineModuleInformation.DownloadUrl))
                                commands.Add(new Tuple<string, string>(Resources.Module.Command_InstallUpdate, UrlHelper.GenerateContentUrl("~/Module/Install/" + src.ModuleKey, httpContext)));
                            break;

                        case ModuleState.NeedApplicationUninstall:
                            // To avoid that module can be uninstalled two times the command is only added if module flag does not already exists
                            if (commands.Find(c => c.Item1 == Resources.Module.Command_Uninstall) == null)
                                commands.Add(new Tuple<string, string>(Resources.Module.Command_Uninstall, UrlHelper.GenerateContentUrl("~/Module/Uninstall/" + src.ModuleKey, httpContext)));
                            break;
                    }

                    // Returns an empty list, not null, when no command applies.
                    return commands;
                }))
                .AssertConfigurationIsValid();
        }

        /// <summary>
        /// Extension entry point; maps moduleInformation through the rules registered in Init.
        /// </summary>
        public static ModuleModel ToModuleModel(this IModule moduleInformation)
        {
            return Mapper.Map<IModule, ModuleModel>(moduleInformation);
        }
    }
}
